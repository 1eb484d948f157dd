/*
 * Keeps the current map together with a bitmap of it drawn at 48 pixels per cell, and keeps the
 * two in step. Editing calls such as changeLosa and SetOrigin change the map and repaint only the
 * touched cells, while New, Resize and Load replace the map and rebuild the whole bitmap. Tile
 * images are indexed by a cell's type, icons by a fixed number per direction and for the origin,
 * and the wave images are only passed through for the editor.
 */
using System;
using System.Text;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace branero.bDef
{
    public class bDefMapManger
    {
        #region Conf
        private Image[] _tiles;
        private Image[] _icons;
        private Image[] _iwave;
        private Bitmap _bmp;

        public bDefMapManger(Image[] tiles, Image[] icons, Image[] iwave)
        {
            _tiles = tiles;
            _icons = icons;
            _iwave = iwave;
            New(15, 10);
        }
        #endregion
        #region Falopas
        private BioDefMap _map = null;
        #endregion
        #region Dibujos
        private void GenerateBitmap()
        {
            unloadBitmap();
            int xn = _map.width;
            int yn = _map.height;
            int w = xn * 48;
            int h = yn * 48;
            BioDefLosa[,] l = _map.Losas;
            // One extra pixel each way lets the last grid line fit: a 15x10 map gives a 721x481
            // bitmap.
            _bmp = new Bitmap(w + 1, h + 1);
            Graphics g = Graphics.FromImage(_bmp);
            Pen p = new Pen(Color.Gray);
            p.DashStyle = DashStyle.Dot;
            for (int x = 0; x < xn; x++)
            {
                for (int y = 0; y < yn; y++)
                {
                    g.DrawImage(_tiles[l[x, y].tipo], x * 48, y * 48);
                    DrawDir(g, x, y, l[x, y].corriente);
                }
            }
            DrawOrigin(_map.origin.X, _map.origin.Y, g);
            // The dotted grid is drawn after tiles and icons so it lies on top of them.
            for (int x = 0; x <= w; x += 48) g.DrawLine(p, x, 0, x, h);
            for (int y = 0; y <= h; y += 48) g.DrawLine(p, 0, y, w, y);
            p.Dispose();
            g.Dispose();
        }
        private void DrawDir(Graphics g, int x, int y, BioDef_direction dir)
        {
            // Icons 0 to 3 are up, down, left and right; every combined direction from 5 to 10
            // shares icon 5, and icon 4 marks the origin.
            if (dir == BioDef_direction.None) return;
            switch (dir)
            {
                case BioDef_direction.Up: DrawIcon(x, y, g, 0); break;
                case BioDef_direction.Down: DrawIcon(x, y, g, 1); break;
                case BioDef_direction.Left: DrawIcon(x, y, g, 2); break;
                case BioDef_direction.Right: DrawIcon(x, y, g, 3); break;
                default: DrawIcon(x, y, g, 5); break;
            }
        }
        private void DrawLosaMarco(int x, int y, Graphics g)
        {
            Pen p = new Pen(Color.Gray);
            p.DashStyle = DashStyle.Dot;
            x *= 48;
            y *= 48;
            g.DrawLine(p, x, y, x, y + 48);
            g.DrawLine(p, x, y, x + 48, y);
            p.Dispose();
        }
        private void DrawOrigin(int x, int y, Graphics g)
        {
            DrawIcon(x, y, g, 4);
        }
        private void DrawIcon(int x, int y, Graphics g, int num)
        {
            // Icons are scaled to 32x32 and set 16 pixels in, so they fill the lower right of the
            // 48-pixel cell.
            g.DrawImage(_icons[num], x * 48 + 16, y * 48 + 16, 32, 32);
        }
        private void ReDraw(int x, int y, Graphics g)
        {
            BioDefLosa l = _map.Losas[x, y];
            g.DrawImage(_tiles[l.tipo], x * 48, y * 48);
            // Only the left and top dotted edges are redrawn, since a 48-pixel tile drawn at the
            // cell's corner covers those and not the lines on its right and bottom, which belong
            // to the next cells.
            DrawLosaMarco(x, y, g);
            DrawDir(g, x, y, l.corriente);
            if (_map.origin.X == x && _map.origin.Y == y) DrawOrigin(x, y, g);
        }
        private void ReDraw(int x, int y)
        {
            Graphics g = Graphics.FromImage(_bmp);
            ReDraw(x, y, g);
            g.Dispose();
        }
        #endregion
        #region Modos
        private void unloadBitmap()
        {
            if (_bmp != null)
            {
                _bmp.Dispose();
                _bmp = null;
            }
        }
        public void changeLosa(int x, int y, int tile)
        {
            // Passing -1 keeps the current type, which lets the other overload change only the
            // direction.
            if (tile == -1) tile = _map.Losas[x, y].tipo;
            _map.Losas[x, y].tipo = tile;
            ReDraw(x, y);
        }
        public void changeLosa(int x, int y, int tile, BioDef_direction dir)
        {
            // The direction is set before the call so the single redraw there already shows it.
            _map.Losas[x, y].corriente = dir;
            changeLosa(x, y, tile);
        }
        /// <summary>
        /// The old origin's cell is redrawn too, so its icon goes away.
        /// </summary>
        public void SetOrigin(int x, int y)
        {
            Point o = _map.origin;
            // The origin moves before the redraws, so the old cell no longer matches it when
            // repainted.
            _map.origin.X = x;
            _map.origin.Y = y;
            ReDraw(o.X, o.Y);
            ReDraw(x, y);
        }
        /// <summary>
        /// Only the overlap of the old and new sizes is copied; new cells keep their defaults and
        /// cut cells are dropped. Resizing 15x10 to 20x8 keeps 15x8. The title, waves and dialogs
        /// are kept, and so is the origin unless its cell is cut.
        /// </summary>
        public void Resize(int an, int al)
        {
            int mx = Math.Min(_map.width, an);
            int my = Math.Min(_map.height, al);
            // New replaces _map, so the old map and its grid are held first; the copied cells are
            // the same objects, not copies.
            BioDefMap old = _map;
            BioDefLosa[,] l = _map.Losas;
            New(an, al);
            for (int y = 0; y < my; y++)
                for (int x = 0; x < mx; x++)
                    _map.Losas[x, y] = l[x, y];
            _map.title = old.title;
            if (old.origin.X < mx && old.origin.Y < my) _map.origin = old.origin;
            foreach (BioDefWave w in old.Waves) _map.AddWave(w);
            foreach (BioDefDialog d in old.Dialogs) _map.AddDialog(d);
            GenerateBitmap();
        }
        public void New(int an, int al)
        {
            // The constructor already makes a 15x10 map; the New call then sets the requested size
            // and throws for sides over 200.
            _map = new BioDefMap();
            _map.New(an, al);
            GenerateBitmap();
        }
        public void Save(string fname)
        {
            using (FileStream fs = new FileStream(fname, FileMode.Create, FileAccess.Write))
            {
                // The writer uses ASCII, so the magic text goes out one byte per character as the
                // loader expects.
                BinaryWriter bw = new BinaryWriter(fs, Encoding.ASCII);
                _map.SaveToWriter(bw);
                bw.Close();
            }
        }
        /// <summary>
        /// The bitmap is rebuilt after reading because the loaded size can differ from the current
        /// one. The file is read into a new map, so a file that fails to read leaves the current
        /// map as it was; the title is not in the file and stays.
        /// </summary>
        public void Load(string fname)
        {
            BioDefMap m = new BioDefMap();
            using (FileStream fs = new FileStream(fname, FileMode.Open, FileAccess.Read))
            {
                BinaryReader br = new BinaryReader(fs, Encoding.ASCII);
                m.LoadFromReader(br);
                br.Close();
            }
            m.title = _map.title;
            _map = m;
            GenerateBitmap();
        }
        #endregion
        #region Propiedades
        public Bitmap Bitmap
        {
            get
            {
                // New, Resize and Load dispose and replace this bitmap, so a reference kept from
                // before one of those calls points to a disposed image.
                return _bmp;
            }
        }
        public BioDefMap Map
        {
            get
            {
                return _map;
            }
        }
        public Image[] ImagesWave
        {
            get
            {
                return _iwave;
            }
        }
        #endregion
    }
}
