/*
 * Builds the controls of the wave window: an owner-drawn list of waves with a Borrar menu item
 * bound to the Delete key, and a group with the enemy-type combo, four numeric boxes and the add
 * button. The combo items are listed in the same order as BioDef_enemyType, since addWave casts
 * the selected index to that enum.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace branero.BioDefEd
{
    partial class Waves
    {
        private System.Windows.Forms.ListBox lbWave;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbUnit;
        private System.Windows.Forms.ToolTip tTip;
        /// <summary>
        /// Count defaults to 10 and stops at 50; interval and wait stop at 200, which fits the one
        /// byte each is saved in.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudCount;
        private System.Windows.Forms.NumericUpDown nudInterval;
        private System.Windows.Forms.NumericUpDown nudWait;
        private System.Windows.Forms.NumericUpDown nudMult;
        private System.Windows.Forms.Button btAdd;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem borrarToolStripMenuItem;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbWave = new System.Windows.Forms.ListBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.borrarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btAdd = new System.Windows.Forms.Button();
            this.nudMult = new System.Windows.Forms.NumericUpDown();
            this.nudCount = new System.Windows.Forms.NumericUpDown();
            this.nudInterval = new System.Windows.Forms.NumericUpDown();
            this.nudWait = new System.Windows.Forms.NumericUpDown();
            this.cbUnit = new System.Windows.Forms.ComboBox();
            this.tTip = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWait)).BeginInit();
            this.SuspendLayout();
            // 
            // lbWave
            // 
            this.lbWave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbWave.BackColor = System.Drawing.Color.Black;
            this.lbWave.ContextMenuStrip = this.contextMenuStrip1;
            this.lbWave.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbWave.ForeColor = System.Drawing.Color.White;
            this.lbWave.FormattingEnabled = true;
            this.lbWave.IntegralHeight = false;
            this.lbWave.ItemHeight = 32;
            this.lbWave.Location = new System.Drawing.Point(1, 1);
            this.lbWave.Margin = new System.Windows.Forms.Padding(0);
            this.lbWave.Name = "lbWave";
            this.lbWave.Size = new System.Drawing.Size(146, 238);
            this.lbWave.TabIndex = 0;
            this.lbWave.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbWave_DrawItem);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.borrarToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(145, 26);
            // 
            // borrarToolStripMenuItem
            // 
            this.borrarToolStripMenuItem.Name = "borrarToolStripMenuItem";
            this.borrarToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.borrarToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.borrarToolStripMenuItem.Text = "Borrar";
            this.borrarToolStripMenuItem.Click += new System.EventHandler(this.borrarToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btAdd);
            this.groupBox1.Controls.Add(this.nudMult);
            this.groupBox1.Controls.Add(this.nudCount);
            this.groupBox1.Controls.Add(this.nudInterval);
            this.groupBox1.Controls.Add(this.nudWait);
            this.groupBox1.Controls.Add(this.cbUnit);
            this.groupBox1.Location = new System.Drawing.Point(1, 242);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(145, 82);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nuevo";
            // 
            // btAdd
            // 
            this.btAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btAdd.Image = global::branero.BioDefEd.Properties.Resources.Flag_Up;
            this.btAdd.Location = new System.Drawing.Point(105, 57);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(34, 19);
            this.btAdd.TabIndex = 5;
            this.btAdd.Tag = "Añadir";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // nudMult
            // 
            this.nudMult.Location = new System.Drawing.Point(80, 35);
            this.nudMult.Name = "nudMult";
            this.nudMult.Size = new System.Drawing.Size(59, 20);
            this.nudMult.TabIndex = 4;
            this.tTip.SetToolTip(this.nudMult, "Multiplicador de potencia (10%)");
            // 
            // nudCount
            // 
            this.nudCount.Location = new System.Drawing.Point(6, 56);
            this.nudCount.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudCount.Name = "nudCount";
            this.nudCount.Size = new System.Drawing.Size(43, 20);
            this.nudCount.TabIndex = 3;
            this.tTip.SetToolTip(this.nudCount, "Nº enemigos");
            this.nudCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // nudInterval
            // 
            this.nudInterval.Location = new System.Drawing.Point(51, 56);
            this.nudInterval.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudInterval.Name = "nudInterval";
            this.nudInterval.Size = new System.Drawing.Size(52, 20);
            this.nudInterval.TabIndex = 2;
            this.tTip.SetToolTip(this.nudInterval, "Intervalo (Decimas de segundo)");
            this.nudInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // nudWait
            // 
            this.nudWait.Location = new System.Drawing.Point(80, 14);
            this.nudWait.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudWait.Name = "nudWait";
            this.nudWait.Size = new System.Drawing.Size(59, 20);
            this.nudWait.TabIndex = 1;
            this.tTip.SetToolTip(this.nudWait, "Tiempo de espera (Medio segundo)");
            this.nudWait.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // cbUnit
            // 
            this.cbUnit.BackColor = System.Drawing.Color.Black;
            this.cbUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.ForeColor = System.Drawing.Color.White;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.ItemHeight = 30;
            this.cbUnit.Items.AddRange(new object[] {
            "[Stop]",
            "[Pause]",
            "Bacteria",
            "Virus",
            "Prión",
            "Toxina",
            "Neuro Toxina",
            "Parasito X"});
            this.cbUnit.Location = new System.Drawing.Point(3, 14);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new System.Drawing.Size(71, 36);
            this.cbUnit.TabIndex = 0;
            this.tTip.SetToolTip(this.cbUnit, "Tipo de Unidad");
            this.cbUnit.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbUnit_DrawItem);
            // 
            // Waves
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(146, 324);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lbWave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Waves";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Oleadas";
            this.Load += new System.EventHandler(this.Waves_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Waves_FormClosed);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWait)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
