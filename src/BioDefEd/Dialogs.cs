using System;
using System.Windows.Forms;
using branero.bDef;

namespace branero.BioDefEd
{
    public partial class Dialogs : Form
    {
        /// <summary>
        /// Only one dialog window exists at a time, as with Waves.
        /// </summary>
        private static Dialogs instance = null;
        private bDefMapManger _mapman = null;

        public Dialogs()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// _mapman is set before Show because Show raises Load, and Dialogs_Load reads the map's
        /// dialogs.
        /// </summary>
        public static void Execute(bDefMapManger mapman)
        {
            if (instance == null)
            {
                instance = new Dialogs();
                instance._mapman = mapman;
                instance.Show();
            }
            else
            {
                instance.BringToFront();
            }
        }

        /// <summary>
        /// The same object goes to both the map and the list box, so removal can find it by
        /// reference in each.
        /// </summary>
        private void addDialog()
        {
            if (tbLines.Text.Length == 0) return;
            BioDefDialog d = new BioDefDialog((int)nudPersonaje.Value, tbLines.Lines);
            _mapman.Map.AddDialog(d);
            lbDialog.Items.Add(d);
        }

        private void Dialogs_FormClosed(object sender, FormClosedEventArgs e)
        {
            instance = null;
        }

        private void Dialogs_Load(object sender, EventArgs e)
        {
            foreach (BioDefDialog d in _mapman.Map.Dialogs)
            {
                lbDialog.Items.Add(d);
            }
        }

        private void lbDialog_Format(object sender, ListControlConvertEventArgs e)
        {
            BioDefDialog d = (BioDefDialog)e.ListItem;
            e.Value = d.Personaje + ": " + string.Join(" / ", d.Lines);
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            addDialog();
        }

        private void borrarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BioDefDialog d = (BioDefDialog)lbDialog.SelectedItem;
            if (d == null) return;
            lbDialog.Items.Remove(d);
            _mapman.Map.RemoveDialog(d);
        }
    }
}
