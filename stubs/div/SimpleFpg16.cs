// Stand-in for the outside FPG sprite-file library (namespace div), which no package
// registry serves. It holds only the members the editor calls, and really reads a 16-bit
// FPG file: the header "f16" 0x1A 0x0D 0x0A 0x00 and version byte 0, then one record per
// map to the end of the file, little-endian: int32 code, int32 record length, 32-byte
// description, 12-byte file name, int32 width, int32 height, int32 number of control
// points, that many int16 x and y pairs, then width x height RGB565 pixels.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace div
{
	public class Fpg16Map
	{
		public int id;
		public Image image;
	}

	public class SimpleFpg16
	{
		private static readonly byte[] MAGIC = { (byte)'f', (byte)'1', (byte)'6', 0x1A, 0x0D, 0x0A, 0x00, 0x00 };
		private List<Fpg16Map> _maps = new List<Fpg16Map>();

		public SimpleFpg16(string fileName)
		{
			using (BinaryReader br = new BinaryReader(File.OpenRead(fileName), Encoding.ASCII))
			{
				byte[] head = br.ReadBytes(MAGIC.Length);
				for (int i = 0; i < MAGIC.Length; i++)
					if (head.Length != MAGIC.Length || head[i] != MAGIC[i]) throw new Exception("Archivo FPG no reconocido");
				while (br.BaseStream.Position < br.BaseStream.Length)
				{
					Fpg16Map m = new Fpg16Map();
					m.id = br.ReadInt32();
					br.ReadInt32();
					br.ReadBytes(32 + 12);
					int w = br.ReadInt32();
					int h = br.ReadInt32();
					br.ReadBytes(br.ReadInt32() * 4);
					Bitmap b = new Bitmap(w, h);
					for (int y = 0; y < h; y++)
						for (int x = 0; x < w; x++)
						{
							int c = br.ReadUInt16();
							b.SetPixel(x, y, Color.FromArgb((c >> 11) * 255 / 31, ((c >> 5) & 63) * 255 / 63, (c & 31) * 255 / 31));
						}
					m.image = b;
					_maps.Add(m);
				}
			}
		}

		public List<Fpg16Map> Maps
		{
			get
			{
				return _maps;
			}
		}
	}
}
