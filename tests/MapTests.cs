/*
 * Tests the map manager on its own, with no windows open. It is built from a red tile 0, a blue
 * tile 1 and six white 32-pixel icons. The tests check the map's data and pixels of its rendered
 * bitmap: a save and load round trip, refusal of unreadable files without losing the current map,
 * tile and direction edits, resizing, and moving the origin.
 */
using System;
using System.Drawing;
using System.IO;
using NUnit.Framework;
using branero.bDef;

namespace branero.BioDefEd.Tests
{
    [TestFixture]
    public class MapTests
    {
        private static Bitmap Fill(int size, Color c)
        {
            Bitmap b = new Bitmap(size, size);
            using (Graphics g = Graphics.FromImage(b)) g.Clear(c);
            return b;
        }

        /// <summary>
        /// Red and blue 48-pixel tiles and six white 32-pixel icons, in the sizes the editor uses.
        /// </summary>
        private static bDefMapManger NewManager()
        {
            Image[] icons = new Image[6];
            for (int i = 0; i < 6; i++) icons[i] = Fill(32, Color.White);
            return new bDefMapManger(new Image[] { Fill(48, Color.Red), Fill(48, Color.Blue) }, icons, new Image[0]);
        }

        private static int Pixel(bDefMapManger m, int x, int y)
        {
            // Samples offset 30 inside cell (x,y). An icon drawn on the cell shows white there;
            // otherwise the tile colour shows.
            return m.Bitmap.GetPixel(x * 48 + 30, y * 48 + 30).ToArgb();
        }

        [Test]
        public void SaveAndLoadKeepTheMap()
        {
            bDefMapManger m = NewManager();
            // Tile 1 at column 3, row 2, with flow to the left.
            m.changeLosa(3, 2, 1, BioDef_direction.Left);
            m.SetOrigin(4, 5);
            BioDefWave w = new BioDefWave();
            w.enemy = BioDef_enemyType.viral;
            w.count = 12;
            w.wait = 60;
            w.interval = 10;
            w.strengt = 5;
            m.Map.AddWave(w);
            m.Map.AddDialog(new BioDefDialog(7, new string[] { "Hola", "Adios" }));
            string f = Path.GetTempFileName();
            m.Save(f);

            bDefMapManger n = NewManager();
            // Shrunk to 3x3 first, so the 15x10 size and the contents checked below can only come
            // from the file.
            n.New(3, 3);
            n.Load(f);
            File.Delete(f);
            Assert.AreEqual(15, n.Map.width);
            Assert.AreEqual(10, n.Map.height);
            Assert.AreEqual(1, n.Map.Losas[3, 2].tipo);
            Assert.AreEqual(BioDef_direction.Left, n.Map.Losas[3, 2].corriente);
            Assert.AreEqual(new Point(4, 5), n.Map.origin);
            BioDefWave r = n.Map.Waves[0];
            Assert.AreEqual(new int[] { (int)BioDef_enemyType.viral, 12, 60, 10, 5 }, new int[] { (int)r.enemy, r.count, r.wait, r.interval, r.strengt });
            Assert.AreEqual(7, n.Map.Dialogs[0].Personaje);
            Assert.AreEqual(new string[] { "Hola", "Adios" }, n.Map.Dialogs[0].Lines);
            Assert.AreEqual(new Size(721, 481), n.Bitmap.Size);
        }

        [Test]
        public void LoadRefusesABadFileAndKeepsTheMap()
        {
            string f = Path.GetTempFileName();
            File.WriteAllText(f, "esto no es un mapa");
            // Plain text fails the header check and throws with this message.
            Exception e = Assert.Throws<Exception>(delegate { NewManager().Load(f); });
            Assert.AreEqual("Archivo no reconocido", e.Message);

            // A 20x20 map cut after its first byte of tiles; the map being edited stays whole.
            bDefMapManger m = NewManager();
            m.changeLosa(3, 2, 1);
            File.WriteAllText(f, "BioDefMap\0\u0014\u0014\u0001");
            // The file ends partway through the tiles, so reading throws. The checks below show
            // the map being edited keeps its width of 15 and its tile at (3,2).
            Assert.Throws<EndOfStreamException>(delegate { m.Load(f); });
            File.Delete(f);
            Assert.AreEqual(15, m.Map.width);
            Assert.AreEqual(1, m.Map.Losas[3, 2].tipo);
        }

        [Test]
        public void ChangeLosaSetsTileAndDirectionAndMinusOneKeepsTheTile()
        {
            bDefMapManger m = NewManager();
            m.changeLosa(2, 1, 1, BioDef_direction.Up);
            Assert.AreEqual(1, m.Map.Losas[2, 1].tipo);
            Assert.AreEqual(BioDef_direction.Up, m.Map.Losas[2, 1].corriente);
            // A tile of -1 keeps type 1 and changes only the direction.
            m.changeLosa(2, 1, -1, BioDef_direction.Right);
            Assert.AreEqual(1, m.Map.Losas[2, 1].tipo);
            Assert.AreEqual(BioDef_direction.Right, m.Map.Losas[2, 1].corriente);
            // Pixel (101,53) sits near the top-left corner of cell (2,1), away from the icon, so
            // the blue of tile 1 shows.
            Assert.AreEqual(Color.Blue.ToArgb(), m.Bitmap.GetPixel(2 * 48 + 5, 48 + 5).ToArgb());
        }

        [Test]
        public void ResizeKeepsTilesTitleOriginWavesAndDialogs()
        {
            bDefMapManger m = NewManager();
            // Resizing to 20x8 keeps rows 0 to 7, so (14,7) survives. New column 15 starts as tile
            // 0.
            m.changeLosa(14, 7, 1);
            m.changeLosa(14, 8, 1);
            m.SetOrigin(3, 3);
            m.Map.title = "mapa";
            BioDefWave w = new BioDefWave();
            BioDefDialog d = new BioDefDialog(1, new string[] { "Hola" });
            m.Map.AddWave(w);
            m.Map.AddDialog(d);
            m.Resize(20, 8);
            Assert.AreEqual(20, m.Map.width);
            Assert.AreEqual(8, m.Map.height);
            Assert.AreEqual(1, m.Map.Losas[14, 7].tipo);
            Assert.AreEqual(0, m.Map.Losas[15, 7].tipo);
            Assert.AreEqual("mapa", m.Map.title);
            Assert.AreEqual(new Point(3, 3), m.Map.origin);
            // AreSame proves the wave and dialog objects carry over as the same references.
            Assert.AreSame(w, m.Map.Waves[0]);
            Assert.AreSame(d, m.Map.Dialogs[0]);

            // An origin whose cell is cut goes back to (0, 0), so moving it later redraws a cell
            // that exists.
            m.Resize(2, 2);
            // Origin (3,3) lies outside a 2x2 map, so it resets to (0,0).
            Assert.AreEqual(Point.Empty, m.Map.origin);
            // Must run without error, because the old origin cell it redraws still exists.
            m.SetOrigin(1, 1);
        }

        [Test]
        public void SetOriginClearsTheOldOriginIcon()
        {
            bDefMapManger m = NewManager();
            m.SetOrigin(1, 1);
            // Moving the origin from (1,1) redraws that cell as red tile 0, while the new cell
            // (3,2) shows the white icon.
            m.SetOrigin(3, 2);
            Assert.AreEqual(new Point(3, 2), m.Map.origin);
            Assert.AreEqual(Color.Red.ToArgb(), Pixel(m, 1, 1));
            Assert.AreEqual(Color.White.ToArgb(), Pixel(m, 3, 2));
        }
    }
}
