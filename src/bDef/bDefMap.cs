/*
 * Holds one map in memory and reads and writes it in a small binary format. The grid is a
 * two-dimensional array of cells indexed [x, y], each with a tile type and a current direction,
 * alongside an origin cell, a title, a list of dialogs and a list of waves. SaveToWriter and
 * LoadFromReader must walk the same field order, since the format has no tags: magic text,
 * version, width, height, the cells row by row, origin, dialogs, then waves. The title is never
 * written.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;

namespace branero.bDef
{
    /// <summary>
    /// Clase que representa un mapa.
    /// </summary>
    public class BioDefMap
    {
        #region Falopas
        /// <summary>
        /// Written as its characters through the writer's encoding and compared again after
        /// reading; with ASCII each character takes one byte.
        /// </summary>
        private const string FILE_MAGIC = "BioDefMap";
        /// <summary>
        /// LoadFromReader rejects any file whose version byte differs from this.
        /// </summary>
        private const byte FILE_VERSION = 0;
        private int _w, _h;
        private List<BioDefDialog> _dialogs = null;
        private BioDefLosa[,] _losas = null;
        private List<BioDefWave> _oleadas = null;
        /// <summary>
        /// A public field, so callers can set X and Y in place.
        /// </summary>
        public Point origin;
        public string title;
        public BioDefMap()
        {
            New(15, 10);
            ClearDialogs();
        }
        #endregion
        #region Funciones
        public void New(int w, int h)
        {
            // Both sides are capped at 200 so each fits the single byte it is saved in.
            if (!(w <= 200 && h <= 200)) throw new Exception("Superado el limite de 200");
            _w = w;
            _h = h;
            _losas = new BioDefLosa[w, h];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    _losas[x, y] = new BioDefLosa();
            _dialogs = new List<BioDefDialog>();
            _oleadas = new List<BioDefWave>();
        }
        public void SaveToWriter(BinaryWriter bw)
        {
            bw.Write(FILE_MAGIC.ToCharArray());
            bw.Write(FILE_VERSION);
            bw.Write((byte)_w);
            bw.Write((byte)_h);
            // Cells go out with y in the outer loop, two bytes each, so a 15x10 map writes 300
            // cell bytes.
            for (int y = 0; y < _h; y++)
                for (int x = 0; x < _w; x++)
                {
                    BioDefLosa l = Losas[x, y];
                    bw.Write((byte)l.tipo);
                    bw.Write((byte)l.corriente);
                }
            bw.Write((byte)origin.X);
            bw.Write((byte)origin.Y);
            bw.Write((byte)_dialogs.Count);
            foreach (BioDefDialog d in _dialogs)
            {
                bw.Write((byte)d.Personaje);
                // The line count and each line's length take one byte each; the length counts
                // characters, which matches the byte count because ASCII uses one byte per
                // character.
                bw.Write((byte)d.Lines.Length);
                foreach (string l in d.Lines)
                {
                    bw.Write((byte)l.Length);
                    bw.Write(Encoding.ASCII.GetBytes(l));
                }
            }
            bw.Write((byte)_oleadas.Count);
            foreach (BioDefWave w in _oleadas)
            {
                // Wave fields are written as enemy, count, wait, interval, strength, not in
                // declaration order; the loader reads them in this same order.
                bw.Write((byte)w.enemy);
                bw.Write((byte)w.count);
                bw.Write((byte)w.wait);
                bw.Write((byte)w.interval);
                bw.Write((byte)w.strengt);
            }
        }
        public void LoadFromReader(BinaryReader br)
        {
            // The magic text is checked before anything else is read, and an unknown version byte
            // throws as well.
            if (!(new string(br.ReadChars(FILE_MAGIC.Length)).Equals(FILE_MAGIC))) throw new Exception("Archivo no reconocido");
            if (br.ReadByte() != FILE_VERSION) throw new Exception("Version de formato desconocida");
            _w = br.ReadByte();
            _h = br.ReadByte();
            // The grid is rebuilt at the size read instead of reused, so the loaded width and
            // height need not match the current ones.
            _losas = new BioDefLosa[_w, _h];
            for (int y = 0; y < _h; y++)
                for (int x = 0; x < _w; x++)
                {
                    BioDefLosa l = new BioDefLosa();
                    l.tipo = br.ReadByte();
                    l.corriente = (BioDef_direction)br.ReadByte();
                    Losas[x, y] = l;
                }
            origin = new Point(br.ReadByte(), br.ReadByte());
            _dialogs = new List<BioDefDialog>();
            int dn = br.ReadByte();
            for (int i = 0; i < dn; i++)
            {
                int per = br.ReadByte();
                int ln = br.ReadByte();
                // The line array is sized from the count byte and then filled in place through
                // Lines.
                BioDefDialog d = new BioDefDialog(per, new string[ln]);
                for (int j = 0; j < ln; j++)
                {
                    int lLen = br.ReadByte();
                    byte[] lBuf = br.ReadBytes(lLen);
                    d.Lines[j] = Encoding.ASCII.GetString(lBuf);
                }
                _dialogs.Add(d);
            }
            _oleadas = new List<BioDefWave>();
            int won = br.ReadByte();
            for (int i = 0; i < won; i++)
            {
                BioDefWave wave = new BioDefWave();
                wave.enemy = (BioDef_enemyType)br.ReadByte();
                wave.count = br.ReadByte();
                wave.wait = br.ReadByte();
                wave.interval = br.ReadByte();
                wave.strengt = br.ReadByte();
                _oleadas.Add(wave);
            }
        }
        #endregion
        #region Propiedades
        public int width
        {
            get
            {
                return _w;
            }
        }
        public int height
        {
            get
            {
                return _h;
            }
        }
        public BioDefLosa[,] Losas
        {
            get
            {
                return _losas;
            }
        }
        #region Diálogos
        public BioDefDialog[] Dialogs
        {
            get
            {
                // Returns a new array on each call, so changing the array leaves the map
                // unchanged, though the dialog objects themselves are shared.
                return _dialogs.ToArray();
            }
        }
        public void ClearDialogs()
        {
            _dialogs = new List<BioDefDialog>();
        }
        public void AddDialog(BioDefDialog d)
        {
            _dialogs.Add(d);
        }
        public void RemoveDialog(BioDefDialog d)
        {
            _dialogs.Remove(d);
        }
        #endregion
        #region Oleadas
        public BioDefWave[] Waves
        {
            get
            {
                // As with Dialogs, a fresh array that holds the map's own wave objects.
                return _oleadas.ToArray();
            }
        }

        public void ClearWaves()
        {
            _oleadas = new List<BioDefWave>();
        }
        public void AddWave(BioDefWave d)
        {
            _oleadas.Add(d);
        }
        /// <summary>
        /// BioDefWave keeps reference equality, so only the exact object added is removed; an
        /// equal-looking copy or a missing wave leaves the list as it is.
        /// </summary>
        public void RemoveWave(BioDefWave d)
        {
            _oleadas.Remove(d);
        }

        #endregion
        #endregion
    }
    #region Enum
    /// <summary>
    /// Values follow the order of the editor's unit list and also index the wave images.
    /// </summary>
    public enum BioDef_enemyType
    {
        stop = 0,
        pause,
        bactery,
        viral,
        prion,
        toxin,
        ntoxin,
        parasiteX
    }
    /// <summary>
    /// Enumeracion de direcciones posibles
    /// </summary>
    public enum BioDef_direction
    {
        //Ninguno
        None = 0,
        //Normales
        Up = 1,
        Right = 2,
        Down = 3,
        Left = 4,
        //O
        UpOrDown = 5,
        LeftOrRight = 6,
        UpOrRight = 7,
        UpOrLeft = 8,
        DownOrRight = 9,
        DownOrLeft = 10
    }

    public class BioDefDialog
    {
        #region Falopas
        private int _personaje;
        private string[] _lines;
        public int Personaje
        {
            get
            {
                return _personaje;
            }
            set
            {
                _personaje = value;
            }
        }
        public string[] Lines
        {
            get
            {
                return _lines;
            }
            set
            {
                _lines = value;
            }
        }
        public BioDefDialog(int personaje, string[] lines)
        {
            _personaje = personaje;
            _lines = lines;
        }
        #endregion
    }

    #endregion
    #region Schema
    public class BioDefLosa
    {
        /// <summary>
        /// Tipo de losa
        /// </summary>
        public int tipo;
        /// <summary>
        /// Corriente de esta losa
        /// </summary>
        public BioDef_direction corriente;
        /// <summary>
        /// Constructor de BioDefLosa
        /// </summary>
        public BioDefLosa()
        {
            tipo = 0;
            corriente = BioDef_direction.None;
        }
    }
    public class BioDefWave
    {
        /// <summary>
        /// The editor shows wait in half-seconds, interval in tenths of a second and strength in
        /// steps of ten percent.
        /// </summary>
        public int wait, interval, count, strengt;
        public BioDef_enemyType enemy;
    }
    #endregion
}
