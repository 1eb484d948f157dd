/*
 * Shows a single tool window that edits the wave list of the map held by a bDefMapManger. Execute
 * builds the window once and only brings it forward on later calls, and FormClosed clears the
 * static instance so the next call builds a fresh one. Each wave lives twice, as the same
 * BioDefWave object in the map and in lbWave, so adding and deleting must touch both. Both lists
 * draw the enemy icon from ImagesWave, indexed by the enemy value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using branero.bDef;

namespace branero.BioDefEd
{
    public partial class Waves : Form
    {
        /// <summary>
        /// Set in Execute and cleared on close; while it is non-null at most one window exists.
        /// </summary>
        private static Waves instance = null;
        private bDefMapManger _mapman = null;
        #region Wele
        public Waves()
        {
            this.InitializeComponent();
        }

        public void Locate()
        {
            // Places the window 15 pixels in from the bottom-right corner of the working area of
            // its screen; the form's manual start position keeps this placement.
            this.Top = Screen.GetWorkingArea(this).Bottom - (this.Height + 15);
            this.Left = Screen.GetWorkingArea(this).Right - (this.Width + 15);
        }

        public static void Execute(bDefMapManger mapman)
        {
            if (instance == null)
            {
                instance = new Waves();
                // The manager is set before Show because Show raises Load, which fills the list
                // from the map.
                instance._mapman = mapman;
                instance.Locate();
                instance.Show();
            }
            else
            {
                instance.BringToFront();
            }
        }
        #endregion
        private static Brush WhiteBrush = new SolidBrush(Color.White);

        private void addWave()
        {
            if (cbUnit.SelectedIndex < 0) return;
            BioDefWave d = new BioDefWave();
            d.enemy = (BioDef_enemyType)cbUnit.SelectedIndex;
            // A stop wave keeps wait, count, interval and strength at zero; every other type,
            // pause included, takes the four values from the boxes.
            if (d.enemy != BioDef_enemyType.stop)
            {
                d.wait = (int)nudWait.Value;
                d.count = (int)nudCount.Value;
                d.interval = (int)nudInterval.Value;
                d.strengt = (int)nudMult.Value;
            }
            _mapman.Map.AddWave(d);
            lbWave.Items.Add(d);
        }

        private void Waves_FormClosed(object sender, FormClosedEventArgs e)
        {
            instance = null;
        }

        private void cbUnit_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            e.DrawBackground();
            e.Graphics.DrawImageUnscaled(_mapman.ImagesWave[e.Index], 1, e.Bounds.Top + 1);
            e.Graphics.DrawString(cbUnit.Items[e.Index].ToString(), e.Font, WhiteBrush, 1, e.Bounds.Bottom - 16);
            e.DrawFocusRectangle();
        }

        private void Waves_Load(object sender, EventArgs e)
        {
            foreach (BioDefWave d in _mapman.Map.Waves)
            {
                lbWave.Items.Add(d);
            }
        }

        private void lbWave_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            BioDefWave d = (BioDefWave)lbWave.Items[e.Index];
            e.DrawBackground();
            Image i = _mapman.ImagesWave[(int)d.enemy];
            e.Graphics.DrawImageUnscaled(i, 1, e.Bounds.Top + 1);
            e.Graphics.DrawString(cbUnit.Items[(int)d.enemy].ToString(), e.Font, WhiteBrush, 1, e.Bounds.Bottom - 16);
            e.Graphics.DrawString(d.count.ToString(), e.Font, WhiteBrush, 20, e.Bounds.Top);
            // Wait is shown in half-seconds, interval in tenths and strength in tens of percent:
            // wait 60, interval 10 and strength 3 show W:30seg., I:1seg. and 30%.
            e.Graphics.DrawString("W:" + (d.wait / 2.0f) + "seg.", e.Font, WhiteBrush, 50, e.Bounds.Top);
            e.Graphics.DrawString("I:" + (d.interval / 10.0f) + "seg.", e.Font, WhiteBrush, 100, e.Bounds.Top);
            e.Graphics.DrawString((d.strengt * 10).ToString() + "%", e.Font, WhiteBrush, 50, e.Bounds.Bottom - 16);
            e.DrawFocusRectangle();
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            addWave();
        }

        private void borrarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BioDefWave d = (BioDefWave)lbWave.SelectedItem;
            if (d == null) return;
            lbWave.Items.Remove(d);
            _mapman.Map.RemoveWave(d);
        }
    }
}
