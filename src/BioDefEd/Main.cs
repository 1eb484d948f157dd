/*
 * Runs a tile map editor form. At construction it loads tile and flag images from a bd.fpg file
 * beside the assembly, plus embedded bitmaps and the icon list, and hands them to a bDefMapManger
 * that holds and renders the map. Mouse events on the picture box turn pixel positions into
 * 48-pixel cells and, depending on the selected tool, paint the chosen tile or set the origin. The
 * fields lx and ly hold the last cell touched, and the context menu actions act on that cell.
 * Edits repaint the picture box in place, while new, resized or loaded maps swap in a fresh bitmap
 * through reloadMap.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using branero.bDef;
using System.Drawing.Imaging;

namespace branero.BioDefEd
{
	public partial class Main : Form
	{
		bDefMapManger _mapman = null;
		div.SimpleFpg16 _fpg = null;
		/// <summary>
		/// Starts as a 1x1 bitmap so the first reloadMap can dispose it without a null check.
		/// </summary>
		Bitmap _bmp = new Bitmap(1, 1);
		Image[] _tiles = null;

		string path =
			Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);

		/// <summary>
		/// True while the left button is held with the paint tool, so MouseMove keeps painting.
		/// </summary>
		bool pintar = false;

		int lx = 0;
		int ly = 0;

		int toolsel = 0;

		public Main()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// Each direction item carries its direction in Tag, so one handler, DireccionClick,
			// serves them all.
			arribaToolStripMenuItem.Tag = BioDef_direction.Up;
			abajoToolStripMenuItem.Tag = BioDef_direction.Down;
			izquerdaToolStripMenuItem.Tag = BioDef_direction.Left;
			derechaToolStripMenuItem.Tag = BioDef_direction.Right;
			arribaYAbajoToolStripMenuItem.Tag = BioDef_direction.UpOrDown;
			izquerdaYDerechaToolStripMenuItem.Tag = BioDef_direction.LeftOrRight;

			InitForm();
		}

		/// <summary>
		/// Adds images for ids min through max inclusive, in id order, and skips ids with no map;
		/// 10..19 yields at most ten tiles.
		/// </summary>
		private void getFPGRange(div.SimpleFpg16 fpg, int min, int max, List<Image> il)
		{
			for (int i = min; i <= max; i++)
			{
				div.Fpg16Map fm = getFPGById(fpg, i);
				if (fm != null)
					il.Add(fm.image);
			}
		}

		private div.Fpg16Map getFPGById(div.SimpleFpg16 fpg, int id)
		{
			foreach (div.Fpg16Map fm in fpg.Maps) {
				if (fm.id == id)
					return fm;
			}
			return null;
		}

		private void InitForm()
		{
			// The selection frame is 2 pixels larger than a tool button on every side; after this,
			// SelectTool only moves it sideways.
			pToolSel.Top = btDraw.Top - 2;
			pToolSel.Left = btDraw.Left - 2;
			pToolSel.Width = btDraw.Width + 4;
			pToolSel.Height = btDraw.Height + 4;

			SelectTool(0);

			_fpg = new div.SimpleFpg16(path + "\\bd.fpg");

			List<Image> l = new List<Image>();

			List<Image> f = new List<Image>();

			// The two embedded flags come first, so the fpg flags 82 to 87 start at index 2.
			f.Add(getResBmp("Flag_Stop.bmp"));
			f.Add(getResBmp("Flag_Pause.bmp"));

			getFPGRange(_fpg, 10, 19, l);
			getFPGRange(_fpg, 82, 87, f);

			_tiles = l.ToArray();

			// The list is reused for the icon images, kept in IconList order.
			l = new List<Image>();

			foreach (Image i in IconList.Images) {
				l.Add(i);
			}


			_mapman = new bDefMapManger(_tiles, l.ToArray(), f.ToArray());


			foreach (Image i in _tiles) {
				cbLosas.Items.Add(i);
			}
			// _mapman must exist before doNew; SelectedIndex is set only after the tiles are
			// added, so index 0 exists.
			doNew(null);
			cbLosas.SelectedIndex = 0;
		}

		private Bitmap getResBmp(string res)
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			Stream imgstr = assembly.GetManifestResourceStream("branero.BioDefEd.Resources." + res);
			return new Bitmap(imgstr);
		}

		private void doNew(MapPropertiesInfo info)
		{
			// Null means the default map: 15 cells wide, 10 high, titled "nuevo".
			if (info == null) {
				info = new MapPropertiesInfo();
				info.alto = 10;
				info.ancho = 15;
				info.titulo = "nuevo";
			}

			_mapman.New(info.ancho, info.alto);
			_mapman.Map.title = info.titulo;

			reloadMap();
		}

		private void reloadMap()
		{
			// The picture box's image is cleared before the old bitmap is disposed.
			pbMap.Image = null;
			_bmp.Dispose();
			_bmp = _mapman.Bitmap;
			pbMap.Image = _bmp;
		}

		private void Pinta(int x, int y)
		{
			// Moving to a new cell derives a direction from the step: (2,3) to (2,4) gives Down
			// and (2,3) to (3,3) gives Right. A diagonal step keeps None.
			if (lx != x || ly != y) {

				BioDef_direction dir = BioDef_direction.None;

				if (lx == x)
				{
					if (ly < y)
						dir = BioDef_direction.Down;
					else
						dir = BioDef_direction.Up;
				}
				if (ly == y)
				{
					if (lx < x)
						dir = BioDef_direction.Right;
					else
						dir = BioDef_direction.Left;
				}

				_mapman.changeLosa(x, y, cbLosas.SelectedIndex, dir);

				lx = x;
				ly = y;
			}
			else
				_mapman.changeLosa(x, y, cbLosas.SelectedIndex);

			// Update forces the repaint now, so tiles show during a drag.
			pbMap.Invalidate();
			pbMap.Update();
		}

		private void Direccion(int x, int y, BioDef_direction dir)
		{
			_mapman.changeLosa(x, y, -1, dir);

			pbMap.Invalidate();
			pbMap.Update();
		}

		private void SelectTool(int tool)
		{
			// The tool buttons are 26 pixels apart, so tool 3 moves the frame to btDraw.Left + 78
			// - 2.
			pToolSel.Left = btDraw.Left + tool * 26 - 2;
			toolsel = tool;
		}


		private void SetOrigin(int x, int y)
		{
			_mapman.SetOrigin(x, y);
			pbMap.Invalidate();
			pbMap.Update();
		}

		void cbLosas_DrawItem(object sender, DrawItemEventArgs e)
		{
			// Index is -1 when there is no item to draw.
			if (e.Index < 0) return;
			
			e.DrawBackground();
			
			e.Graphics.DrawImage((Image)cbLosas.Items[e.Index],
				e.Bounds.Left,
				e.Bounds.Top);
			e.DrawFocusRectangle();
		}

		void pbMap_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left) return;

			// Cells are 48 pixels square: pixel (100,50) falls in cell (2,1).
			lx = e.X / 48;
			ly = e.Y / 48;

			switch (toolsel) {
				case 0:
					pintar = true;
					Pinta(lx, ly);
					break;
				case 1:
					SetOrigin(lx, ly);
					break;
				// Tools 2 and 3 can be selected but do nothing on click.
				case 2:
					break;
				case 3:
					break;
			}
		}

		void pbMap_MouseUp(object sender, MouseEventArgs e)
		{
			pintar = false;
		}

		void pbMap_MouseMove(object sender, MouseEventArgs e)
		{
			if (pintar) 
				Pinta((e.X / 48), (e.Y / 48));
			else {
				// Outside a drag this tracks the hovered cell, so the context menu acts on the
				// cell under the pointer.
				lx = (e.X / 48);
				ly = (e.Y / 48);
			}
		}

		void DireccionClick(object sender, EventArgs e)
		{
			BioDef_direction dir = (BioDef_direction)((ToolStripMenuItem)sender).Tag;
			Direccion(lx, ly, dir);
		}

		void btNew_Click(object sender, EventArgs e)
		{
			MapPropertiesInfo info = new MapPropertiesInfo();
			info.alto = 10;
			info.ancho = 15;
			info.titulo = "nuevo";

			// doNew uses whatever values info holds once Execute returns.
			MapProperties.Execute(info);

			doNew(info);
		}

		void btProp_Click(object sender, EventArgs e)
		{
			MapPropertiesInfo info = new MapPropertiesInfo();
			info.titulo = _mapman.Map.title;
			info.ancho = _mapman.Map.width;
			info.alto = _mapman.Map.height;

			MapProperties.Execute(info);

			_mapman.Map.title = info.titulo;
			// The title and size the dialog returns are applied, and reloadMap shows the resized
			// map.
			_mapman.Resize(info.ancho, info.alto);

			reloadMap();
		}

		void ToolBtnClick(object sender, EventArgs e)
		{
			int tool = (int)(((Button)sender).Tag);

			SelectTool(tool);
		}

		void btWaves_Click(object sender, EventArgs e)
		{
			Waves.Execute(_mapman);
		}

		void btDial_Click(object sender, EventArgs e)
		{
			Dialogs.Execute(_mapman);
		}

		void btSave_Click(object sender, EventArgs e)
		{
			// The save dialog starts from the last loaded or saved name, and both dialogs keep
			// that name afterwards.
			SaveD.FileName = OpenD.FileName;

			if (SaveD.ShowDialog() == DialogResult.OK) {
				_mapman.Save(SaveD.FileName);
				OpenD.FileName = SaveD.FileName;
			}
		}

		void btLoad_Click(object sender, EventArgs e)
		{
			if (OpenD.ShowDialog() == DialogResult.OK) {
				_mapman.Load(OpenD.FileName);

				reloadMap();
			}
		}

		void origenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetOrigin(lx, ly);
		}

		void ningunaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Direccion(lx, ly, BioDef_direction.None);
		}





		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
