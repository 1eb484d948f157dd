/*
 * Runs the editor end to end. Each test opens a fresh Main window, then clicks its buttons, sets
 * its controls and raises mouse events on the map picture box. Results are checked through the map
 * manager that Main keeps in a private field. A MapProperties dialog blocks the click that opens
 * it, so AnswerProperties arms a timer first, and that timer fills in and closes the dialog from
 * inside its message loop. TearDown closes every open form, which also clears the Dialogs window's
 * single instance before the next test.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using branero.bDef;

namespace branero.BioDefEd.Tests
{
    /// <summary>
    /// Drives the editor's windows as Program starts them, through their own controls and events.
    /// </summary>
    [TestFixture]
    public class EditorTests
    {
        /// <summary>
        /// Recreated for every test, so no map state carries over.
        /// </summary>
        private Main main;
        /// <summary>
        /// The map picture box that Mouse raises events on and whose Image the tests measure.
        /// </summary>
        private PictureBox pbMap;
        /// <summary>
        /// Set by the AnswerProperties timer to the title the dialog showed on opening, which is
        /// the map's title before the change.
        /// </summary>
        private string shownTitle;

        [SetUp]
        public void Open()
        {
            main = new Main();
            main.Show();
            pbMap = Find<PictureBox>(main, "pbMap");
        }

        [TearDown]
        public void Close()
        {
            // Copies the list first, because closing a form removes it from Application.OpenForms
            // while the loop is walking it.
            foreach (Form f in new ArrayList(Application.OpenForms)) f.Close();
            main.Dispose();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // The true argument searches nested controls, so controls inside group boxes are
            // found. If the name is absent, the [0] index throws.
            return (T)parent.Controls.Find(name, true)[0];
        }

        private bDefMapManger MapMan
        {
            get
            {
                // Read by reflection on every access, so each check sees whatever manager Main
                // holds at that moment.
                return (bDefMapManger)typeof(Main).GetField("_mapman", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            }
        }

        /// <summary>
        /// Raises a mouse event on the map as the pointer would, over pixel (x, y).
        /// </summary>
        private void Mouse(string evento, MouseButtons b, int x, int y)
        {
            // Calls the protected OnMouseDown, OnMouseMove or OnMouseUp, so Main's handlers run as
            // for a real pointer. The click count is 1 and the wheel delta is 0.
            typeof(Control).GetMethod("OnMouse" + evento, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(pbMap, new object[] { new MouseEventArgs(b, 1, x, y, 0) });
        }

        /// <summary>
        /// Answers the next MapProperties dialog once it is open: notes the title it shows, then
        /// enters the given values and clicks Aceptar, or clicks Cancelar when titulo is null.
        /// </summary>
        private void AnswerProperties(string titulo, int ancho, int alto)
        {
            // A Windows Forms timer ticks on the UI thread. ShowDialog runs its own message loop,
            // so the tick still fires while the dialog blocks PerformClick.
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                Form f = Application.OpenForms["MapProperties"];
                // Ticks that come before the dialog has opened do nothing, and the timer tries
                // again.
                if (f == null) return;
                // Stopped before answering, so it cannot also answer a later dialog.
                t.Stop();
                shownTitle = Find<TextBox>(f, "tbTitulo").Text;
                if (titulo == null)
                {
                    Find<Button>(f, "btCancelar").PerformClick();
                    return;
                }
                Find<TextBox>(f, "tbTitulo").Text = titulo;
                Find<NumericUpDown>(f, "nudAncho").Value = ancho;
                Find<NumericUpDown>(f, "nudAlto").Value = alto;
                Find<Button>(f, "btAceptar").PerformClick();
            };
            t.Start();
        }

        [Test]
        public void StartShowsTheTilesFromBdFpgAndA15x10Map()
        {
            // There are 10 tile entries. The map is 15 by 10 cells, and 15*48+1 = 721 and 10*48+1
            // = 481 give the image size.
            Assert.AreEqual(10, Find<ComboBox>(main, "cbLosas").Items.Count);
            Assert.AreEqual(new Size(721, 481), pbMap.Image.Size);
        }

        [Test]
        public void NuevoAndPropiedadesSetSizeAndTitleAndKeepTheMap()
        {
            // Armed before the click, because PerformClick does not return until the dialog
            // closes.
            AnswerProperties("mapa", 20, 12);
            Find<Button>(main, "btNew").PerformClick();
            Assert.AreEqual("nuevo", shownTitle);
            Assert.AreEqual(new Size(20 * 48 + 1, 12 * 48 + 1), pbMap.Image.Size);

            // Puts tile type 2 at cell (1,1) and adds one wave, which Propiedades must keep while
            // resizing to 10x5.
            MapMan.changeLosa(1, 1, 2);
            MapMan.Map.AddWave(new BioDefWave());
            AnswerProperties("otro", 10, 5);
            Find<Button>(main, "btProp").PerformClick();
            Assert.AreEqual("mapa", shownTitle);
            Assert.AreEqual(new Size(10 * 48 + 1, 5 * 48 + 1), pbMap.Image.Size);
            Assert.AreEqual(2, MapMan.Map.Losas[1, 1].tipo);
            Assert.AreEqual(1, MapMan.Map.Waves.Length);

            // A null title makes the timer click Cancelar, so the width stays 10.
            AnswerProperties(null, 0, 0);
            Find<Button>(main, "btProp").PerformClick();
            Assert.AreEqual("otro", shownTitle);
            Assert.AreEqual(10, MapMan.Map.width);
        }

        [Test]
        public void DragWithToolPPaintsTilesWithTheFlowDirection()
        {
            Find<ComboBox>(main, "cbLosas").SelectedIndex = 3;
            // Cell = pixel / 48, so (60,60) is cell (1,1) and 110 is cell 2. The drag paints (1,1)
            // with no direction, (2,1) with Right after moving right, and (2,2) with Down after
            // moving down. The move to (160,160) after the button is released leaves (3,3) as tile
            // 0.
            Mouse("Down", MouseButtons.Left, 60, 60);
            Mouse("Move", MouseButtons.Left, 110, 60);
            Mouse("Move", MouseButtons.Left, 110, 110);
            Mouse("Up", MouseButtons.Left, 110, 110);
            Mouse("Move", MouseButtons.None, 160, 160);
            BioDefLosa[,] l = MapMan.Map.Losas;
            Assert.AreEqual(3, l[1, 1].tipo);
            Assert.AreEqual(BioDef_direction.None, l[1, 1].corriente);
            Assert.AreEqual(3, l[2, 1].tipo);
            Assert.AreEqual(BioDef_direction.Right, l[2, 1].corriente);
            Assert.AreEqual(3, l[2, 2].tipo);
            Assert.AreEqual(BioDef_direction.Down, l[2, 2].corriente);
            Assert.AreEqual(0, l[3, 3].tipo);
            // The direction icons from Main.resx show over the tile.
            Assert.AreEqual(Color.White.ToArgb(), ((Bitmap)pbMap.Image).GetPixel(2 * 48 + 30, 2 * 48 + 30).ToArgb());
        }

        [Test]
        public void ToolIAndContextMenuSetOriginAndDirection()
        {
            // With this tool, a left click on cell (1,1) moves the origin there and leaves the
            // tile type at 0.
            Find<Button>(main, "btInit").PerformClick();
            Mouse("Down", MouseButtons.Left, 60, 60);
            Assert.AreEqual(new Point(1, 1), MapMan.Map.origin);
            Assert.AreEqual(0, MapMan.Map.Losas[1, 1].tipo);

            // A move with no button held points at cell (3,2), and the context menu items below
            // act on that cell.
            Mouse("Move", MouseButtons.None, 160, 110);
            ToolStripItemCollection menu = pbMap.ContextMenuStrip.Items;
            ToolStripItemCollection dir = ((ToolStripMenuItem)menu["direcciónToolStripMenuItem"]).DropDownItems;
            dir["izquerdaToolStripMenuItem"].PerformClick();
            Assert.AreEqual(BioDef_direction.Left, MapMan.Map.Losas[3, 2].corriente);
            menu["origenToolStripMenuItem"].PerformClick();
            Assert.AreEqual(new Point(3, 2), MapMan.Map.origin);
            dir["ningunaToolStripMenuItem"].PerformClick();
            Assert.AreEqual(BioDef_direction.None, MapMan.Map.Losas[3, 2].corriente);
        }

        [Test]
        public void OleadasAddsAWaveOfTheChosenUnitAndBorrarRemovesIt()
        {
            Find<Button>(main, "btWaves").PerformClick();
            Form w = Application.OpenForms["Waves"];
            Button add = Find<Button>(w, "btAdd");
            // With no unit chosen yet, Añadir adds no wave.
            add.PerformClick();
            Assert.AreEqual(0, MapMan.Map.Waves.Length);

            Find<ComboBox>(w, "cbUnit").SelectedIndex = (int)BioDef_enemyType.viral;
            add.PerformClick();
            BioDefWave d = MapMan.Map.Waves[0];
            // Besides the chosen unit, the wave holds count 10, wait 60 and interval 10 as the
            // window fills them.
            Assert.AreEqual(new int[] { (int)BioDef_enemyType.viral, 10, 60, 10 }, new int[] { (int)d.enemy, d.count, d.wait, d.interval });

            ListBox lb = Find<ListBox>(w, "lbWave");
            lb.SelectedIndex = 0;
            lb.ContextMenuStrip.Items["borrarToolStripMenuItem"].PerformClick();
            Assert.AreEqual(0, MapMan.Map.Waves.Length);
            Assert.AreEqual(0, lb.Items.Count);
        }

        [Test]
        public void DialogosAddsTheTypedDialogAndBorrarRemovesIt()
        {
            Find<Button>(main, "btDial").PerformClick();
            Form w = Application.OpenForms["Dialogs"];
            Button add = Find<Button>(w, "btAdd");
            // The text box is still empty, so addDialog returns before creating anything.
            Find<NumericUpDown>(w, "nudPersonaje").Value = 7;
            add.PerformClick();
            Assert.AreEqual(0, MapMan.Map.Dialogs.Length);

            // The two text lines become the two entries of the dialog's Lines.
            Find<TextBox>(w, "tbLines").Text = "Hola" + Environment.NewLine + "Adios";
            add.PerformClick();
            Assert.AreEqual(1, MapMan.Map.Dialogs.Length);
            Assert.AreEqual(7, MapMan.Map.Dialogs[0].Personaje);
            Assert.AreEqual(new string[] { "Hola", "Adios" }, MapMan.Map.Dialogs[0].Lines);

            ListBox lb = Find<ListBox>(w, "lbDialog");
            lb.SelectedIndex = 0;
            // Removes the same object from the list box and from the map.
            lb.ContextMenuStrip.Items["borrarToolStripMenuItem"].PerformClick();
            Assert.AreEqual(0, MapMan.Map.Dialogs.Length);
            Assert.AreEqual(0, lb.Items.Count);
        }
    }
}
