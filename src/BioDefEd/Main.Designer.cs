using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace branero.BioDefEd
{
	partial class Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btNew;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox cbLosas;
		private System.Windows.Forms.PictureBox pbMap;
		private System.Windows.Forms.ContextMenuStrip drawmenu;
		private System.Windows.Forms.ToolStripMenuItem direcciónToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem arribaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem abajoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem izquerdaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem derechaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem arribaYAbajoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem izquerdaYDerechaToolStripMenuItem;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btLoad;
		private System.Windows.Forms.Button btProp;
		private System.Windows.Forms.Button btDial;
		private System.Windows.Forms.Button btWaves;
		private System.Windows.Forms.Button btDraw;
		private System.Windows.Forms.Button btOrder;
		private System.Windows.Forms.Button btTake;
		private System.Windows.Forms.Button btInit;
		private System.Windows.Forms.Panel pToolSel;
		private System.Windows.Forms.SaveFileDialog SaveD;
		private System.Windows.Forms.OpenFileDialog OpenD;
		private System.Windows.Forms.ToolStripMenuItem origenToolStripMenuItem;
		private System.Windows.Forms.ImageList IconList;
		private System.Windows.Forms.ToolStripMenuItem ningunaToolStripMenuItem;



		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btOrder = new System.Windows.Forms.Button();
			this.btTake = new System.Windows.Forms.Button();
			this.btInit = new System.Windows.Forms.Button();
			this.btDraw = new System.Windows.Forms.Button();
			this.btDial = new System.Windows.Forms.Button();
			this.btWaves = new System.Windows.Forms.Button();
			this.btProp = new System.Windows.Forms.Button();
			this.btSave = new System.Windows.Forms.Button();
			this.btLoad = new System.Windows.Forms.Button();
			this.cbLosas = new System.Windows.Forms.ComboBox();
			this.btNew = new System.Windows.Forms.Button();
			this.pToolSel = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pbMap = new System.Windows.Forms.PictureBox();
			this.drawmenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.origenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.direcciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.arribaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.abajoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.izquerdaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.derechaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.arribaYAbajoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.izquerdaYDerechaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SaveD = new System.Windows.Forms.SaveFileDialog();
			this.OpenD = new System.Windows.Forms.OpenFileDialog();
			this.IconList = new System.Windows.Forms.ImageList(components);
			this.ningunaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbMap)).BeginInit();
			this.drawmenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btOrder);
			this.groupBox1.Controls.Add(this.btTake);
			this.groupBox1.Controls.Add(this.btInit);
			this.groupBox1.Controls.Add(this.btDraw);
			this.groupBox1.Controls.Add(this.btDial);
			this.groupBox1.Controls.Add(this.btWaves);
			this.groupBox1.Controls.Add(this.btProp);
			this.groupBox1.Controls.Add(this.btSave);
			this.groupBox1.Controls.Add(this.btLoad);
			this.groupBox1.Controls.Add(this.cbLosas);
			this.groupBox1.Controls.Add(this.btNew);
			this.groupBox1.Controls.Add(this.pToolSel);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(111, 318);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// btOrder
			// 
			this.btOrder.Location = new System.Drawing.Point(84, 229);
			this.btOrder.Name = "btOrder";
			this.btOrder.Size = new System.Drawing.Size(21, 23);
			this.btOrder.TabIndex = 10;
			this.btOrder.Tag = 3;
			this.btOrder.Text = "O";
			this.btOrder.UseVisualStyleBackColor = true;
			this.btOrder.Click += new System.EventHandler(this.ToolBtnClick);
			// 
			// btTake
			// 
			this.btTake.Location = new System.Drawing.Point(58, 229);
			this.btTake.Name = "btTake";
			this.btTake.Size = new System.Drawing.Size(21, 23);
			this.btTake.TabIndex = 9;
			this.btTake.Tag = 2;
			this.btTake.Text = "T";
			this.btTake.UseVisualStyleBackColor = true;
			this.btTake.Click += new System.EventHandler(this.ToolBtnClick);
			// 
			// btInit
			// 
			this.btInit.Location = new System.Drawing.Point(32, 229);
			this.btInit.Name = "btInit";
			this.btInit.Size = new System.Drawing.Size(21, 23);
			this.btInit.TabIndex = 8;
			this.btInit.Tag = 1;
			this.btInit.Text = "I";
			this.btInit.UseVisualStyleBackColor = true;
			this.btInit.Click += new System.EventHandler(this.ToolBtnClick);
			// 
			// btDraw
			// 
			this.btDraw.Location = new System.Drawing.Point(6, 229);
			this.btDraw.Name = "btDraw";
			this.btDraw.Size = new System.Drawing.Size(21, 23);
			this.btDraw.TabIndex = 1;
			this.btDraw.Tag = 0;
			this.btDraw.Text = "P";
			this.btDraw.UseVisualStyleBackColor = true;
			this.btDraw.Click += new System.EventHandler(this.ToolBtnClick);
			// 
			// btDial
			// 
			this.btDial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btDial.Location = new System.Drawing.Point(6, 187);
			this.btDial.Name = "btDial";
			this.btDial.Size = new System.Drawing.Size(99, 23);
			this.btDial.TabIndex = 7;
			this.btDial.Text = "Dialogos";
			this.btDial.UseVisualStyleBackColor = true;
			this.btDial.Click += new System.EventHandler(this.btDial_Click);
			// 
			// btWaves
			// 
			this.btWaves.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btWaves.Location = new System.Drawing.Point(6, 158);
			this.btWaves.Name = "btWaves";
			this.btWaves.Size = new System.Drawing.Size(99, 23);
			this.btWaves.TabIndex = 6;
			this.btWaves.Text = "Oleadas";
			this.btWaves.UseVisualStyleBackColor = true;
			this.btWaves.Click += new System.EventHandler(this.btWaves_Click);
			// 
			// btProp
			// 
			this.btProp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btProp.Location = new System.Drawing.Point(6, 115);
			this.btProp.Name = "btProp";
			this.btProp.Size = new System.Drawing.Size(99, 23);
			this.btProp.TabIndex = 5;
			this.btProp.Text = "Propiedades";
			this.btProp.UseVisualStyleBackColor = true;
			this.btProp.Click += new System.EventHandler(this.btProp_Click);
			// 
			// btSave
			// 
			this.btSave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btSave.Location = new System.Drawing.Point(6, 70);
			this.btSave.Name = "btSave";
			this.btSave.Size = new System.Drawing.Size(99, 23);
			this.btSave.TabIndex = 4;
			this.btSave.Text = "Guardar";
			this.btSave.UseVisualStyleBackColor = true;
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
			// 
			// btLoad
			// 
			this.btLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btLoad.Location = new System.Drawing.Point(6, 41);
			this.btLoad.Name = "btLoad";
			this.btLoad.Size = new System.Drawing.Size(99, 23);
			this.btLoad.TabIndex = 3;
			this.btLoad.Text = "Cargar";
			this.btLoad.UseVisualStyleBackColor = true;
			this.btLoad.Click += new System.EventHandler(this.btLoad_Click);
			// 
			// cbLosas
			// 
			this.cbLosas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbLosas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbLosas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLosas.FormattingEnabled = true;
			this.cbLosas.IntegralHeight = false;
			this.cbLosas.ItemHeight = 48;
			this.cbLosas.Location = new System.Drawing.Point(6, 258);
			this.cbLosas.Name = "cbLosas";
			this.cbLosas.Size = new System.Drawing.Size(99, 54);
			this.cbLosas.TabIndex = 1;
			this.cbLosas.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbLosas_DrawItem);
			// 
			// btNew
			// 
			this.btNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btNew.Location = new System.Drawing.Point(6, 12);
			this.btNew.Name = "btNew";
			this.btNew.Size = new System.Drawing.Size(99, 23);
			this.btNew.TabIndex = 2;
			this.btNew.Text = "Nuevo";
			this.btNew.UseVisualStyleBackColor = true;
			this.btNew.Click += new System.EventHandler(this.btNew_Click);
			// 
			// pToolSel
			// 
			this.pToolSel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pToolSel.Location = new System.Drawing.Point(12, 218);
			this.pToolSel.Name = "pToolSel";
			this.pToolSel.Size = new System.Drawing.Size(23, 19);
			this.pToolSel.TabIndex = 1;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.Color.Black;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.pbMap);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(111, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(492, 318);
			this.panel1.TabIndex = 2;
			// 
			// pbMap
			// 
			this.pbMap.ContextMenuStrip = this.drawmenu;
			this.pbMap.Location = new System.Drawing.Point(0, 0);
			this.pbMap.Name = "pbMap";
			this.pbMap.Size = new System.Drawing.Size(100, 50);
			this.pbMap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pbMap.TabIndex = 0;
			this.pbMap.TabStop = false;
			this.pbMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbMap_MouseMove);
			this.pbMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbMap_MouseDown);
			this.pbMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbMap_MouseUp);
			// 
			// drawmenu
			// 
			this.drawmenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.origenToolStripMenuItem,
            this.direcciónToolStripMenuItem});
			this.drawmenu.Name = "drawmenu";
			this.drawmenu.Size = new System.Drawing.Size(153, 70);
			// 
			// origenToolStripMenuItem
			// 
			this.origenToolStripMenuItem.Name = "origenToolStripMenuItem";
			this.origenToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.origenToolStripMenuItem.Text = "Origen";
			this.origenToolStripMenuItem.Click += new System.EventHandler(this.origenToolStripMenuItem_Click);
			// 
			// direcciónToolStripMenuItem
			// 
			this.direcciónToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ningunaToolStripMenuItem,
            this.arribaToolStripMenuItem,
            this.abajoToolStripMenuItem,
            this.izquerdaToolStripMenuItem,
            this.derechaToolStripMenuItem,
            this.arribaYAbajoToolStripMenuItem,
            this.izquerdaYDerechaToolStripMenuItem});
			this.direcciónToolStripMenuItem.Name = "direcciónToolStripMenuItem";
			this.direcciónToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.direcciónToolStripMenuItem.Text = "Dirección";
			// 
			// arribaToolStripMenuItem
			// 
			this.arribaToolStripMenuItem.Image = global::branero.BioDefEd.Properties.Resources.Flag_Up;
			this.arribaToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.arribaToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.arribaToolStripMenuItem.Name = "arribaToolStripMenuItem";
			this.arribaToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.arribaToolStripMenuItem.Text = "Arriba";
			this.arribaToolStripMenuItem.Click += new System.EventHandler(this.DireccionClick);
			// 
			// abajoToolStripMenuItem
			// 
			this.abajoToolStripMenuItem.Image = global::branero.BioDefEd.Properties.Resources.Flag_down;
			this.abajoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.abajoToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.abajoToolStripMenuItem.Name = "abajoToolStripMenuItem";
			this.abajoToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.abajoToolStripMenuItem.Text = "Abajo";
			this.abajoToolStripMenuItem.Click += new System.EventHandler(this.DireccionClick);
			// 
			// izquerdaToolStripMenuItem
			// 
			this.izquerdaToolStripMenuItem.Image = global::branero.BioDefEd.Properties.Resources.Flag_left;
			this.izquerdaToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.izquerdaToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.izquerdaToolStripMenuItem.Name = "izquerdaToolStripMenuItem";
			this.izquerdaToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.izquerdaToolStripMenuItem.Text = "Izquerda";
			this.izquerdaToolStripMenuItem.Click += new System.EventHandler(this.DireccionClick);
			// 
			// derechaToolStripMenuItem
			// 
			this.derechaToolStripMenuItem.Image = global::branero.BioDefEd.Properties.Resources.Flag_right;
			this.derechaToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.derechaToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.derechaToolStripMenuItem.Name = "derechaToolStripMenuItem";
			this.derechaToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.derechaToolStripMenuItem.Text = "Derecha";
			this.derechaToolStripMenuItem.Click += new System.EventHandler(this.DireccionClick);
			// 
			// arribaYAbajoToolStripMenuItem
			// 
			this.arribaYAbajoToolStripMenuItem.Enabled = false;
			this.arribaYAbajoToolStripMenuItem.Name = "arribaYAbajoToolStripMenuItem";
			this.arribaYAbajoToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.arribaYAbajoToolStripMenuItem.Text = "Arriba y abajo";
			this.arribaYAbajoToolStripMenuItem.Click += new System.EventHandler(this.DireccionClick);
			// 
			// izquerdaYDerechaToolStripMenuItem
			// 
			this.izquerdaYDerechaToolStripMenuItem.Enabled = false;
			this.izquerdaYDerechaToolStripMenuItem.Name = "izquerdaYDerechaToolStripMenuItem";
			this.izquerdaYDerechaToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.izquerdaYDerechaToolStripMenuItem.Text = "Izquerda y derecha";
			this.izquerdaYDerechaToolStripMenuItem.Click += new System.EventHandler(this.DireccionClick);
			// 
			// SaveD
			// 
			this.SaveD.DefaultExt = "bdm";
			this.SaveD.Filter = "Biological Defense Map|*.bdm|Todo|*.*";
			this.SaveD.Title = "Guardar Mapa";
			// 
			// OpenD
			// 
			this.OpenD.DefaultExt = "bdm";
			this.OpenD.Filter = "Biological Defense Map|*.bdm|Todo|*.*";
			this.OpenD.Title = "Cargar Mapa";
			// 
			// IconList
			// 
			this.IconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IconList.ImageStream")));
			this.IconList.TransparentColor = System.Drawing.Color.Transparent;
			this.IconList.Images.SetKeyName(0, "Flag_Up.ico");
			this.IconList.Images.SetKeyName(1, "Flag_down.ico");
			this.IconList.Images.SetKeyName(2, "Flag_left.ico");
			this.IconList.Images.SetKeyName(3, "Flag_right.ico");
			this.IconList.Images.SetKeyName(4, "Origin.ico");
			this.IconList.Images.SetKeyName(5, "UNK.ico");
			// 
			// ningunaToolStripMenuItem
			// 
			this.ningunaToolStripMenuItem.Name = "ningunaToolStripMenuItem";
			this.ningunaToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.ningunaToolStripMenuItem.Text = "(Ninguna)";
			this.ningunaToolStripMenuItem.Click += new System.EventHandler(this.ningunaToolStripMenuItem_Click);
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(603, 318);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Biological Defense Editor";
			this.groupBox1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbMap)).EndInit();
			this.drawmenu.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
