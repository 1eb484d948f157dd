/*
 * Declares and lays out the controls of the window that lists a map's dialogs. A list fills the
 * top and is anchored on all sides, and its right-click menu has a Borrar item, also bound to the
 * Delete key, that removes the selected entry. A bottom group holds a character number, a
 * multiline text box and an Añadir button. Dispose releases the component container, then the
 * form.
 */
using System;
using System.Windows.Forms;

namespace branero.BioDefEd
{
    partial class Dialogs
    {
        /// <summary>
        /// Items are BioDefDialog objects, and their shown text comes from lbDialog_Format rather
        /// than ToString.
        /// </summary>
        private System.Windows.Forms.ListBox lbDialog;

        /// <summary>
        /// Owns contextMenuStrip1 and tTip, which InitializeComponent creates with this container,
        /// so disposing it disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The character takes one byte when saved, so it runs from 0 to 255.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudPersonaje;
        /// <summary>
        /// Each line of text becomes one entry of the dialog's Lines.
        /// </summary>
        private System.Windows.Forms.TextBox tbLines;
        private System.Windows.Forms.ToolTip tTip;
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
            this.lbDialog = new System.Windows.Forms.ListBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.borrarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btAdd = new System.Windows.Forms.Button();
            this.tbLines = new System.Windows.Forms.TextBox();
            this.nudPersonaje = new System.Windows.Forms.NumericUpDown();
            this.tTip = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPersonaje)).BeginInit();
            this.SuspendLayout();
            // 
            // lbDialog
            // 
            this.lbDialog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDialog.ContextMenuStrip = this.contextMenuStrip1;
            this.lbDialog.FormattingEnabled = true;
            this.lbDialog.IntegralHeight = false;
            this.lbDialog.Location = new System.Drawing.Point(1, 1);
            this.lbDialog.Margin = new System.Windows.Forms.Padding(0);
            this.lbDialog.Name = "lbDialog";
            this.lbDialog.Size = new System.Drawing.Size(218, 198);
            this.lbDialog.TabIndex = 0;
            this.lbDialog.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.lbDialog_Format);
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
            this.groupBox1.Controls.Add(this.tbLines);
            this.groupBox1.Controls.Add(this.nudPersonaje);
            this.groupBox1.Location = new System.Drawing.Point(1, 202);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(218, 122);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nuevo";
            // 
            // btAdd
            // 
            this.btAdd.Location = new System.Drawing.Point(137, 14);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(75, 20);
            this.btAdd.TabIndex = 2;
            this.btAdd.Text = "Añadir";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // tbLines
            // 
            this.tbLines.AcceptsReturn = true;
            this.tbLines.Location = new System.Drawing.Point(6, 40);
            this.tbLines.Multiline = true;
            this.tbLines.Name = "tbLines";
            this.tbLines.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLines.Size = new System.Drawing.Size(206, 76);
            this.tbLines.TabIndex = 1;
            this.tTip.SetToolTip(this.tbLines, "Texto (una línea por renglón)");
            // 
            // nudPersonaje
            // 
            this.nudPersonaje.Location = new System.Drawing.Point(6, 14);
            this.nudPersonaje.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudPersonaje.Name = "nudPersonaje";
            this.nudPersonaje.Size = new System.Drawing.Size(59, 20);
            this.nudPersonaje.TabIndex = 0;
            this.tTip.SetToolTip(this.nudPersonaje, "Personaje");
            // 
            // Dialogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 324);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lbDialog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Dialogs";
            this.ShowInTaskbar = false;
            this.Text = "Diálogos";
            this.Load += new System.EventHandler(this.Dialogs_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Dialogs_FormClosed);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPersonaje)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
