/*
 * Declares and lays out the modal map properties window: a title box, width and height spinners,
 * and Aceptar and Cancelar buttons. Their DialogResult values close the dialog, and AcceptButton
 * and CancelButton bind them to Enter and Escape.
 */
using System;
using System.Windows.Forms;

namespace branero.BioDefEd
{
    partial class MapProperties
    {
        private System.Windows.Forms.Label lbTitulo;
        private System.Windows.Forms.Label lbAncho;
        private System.Windows.Forms.Label lbAlto;
        private System.Windows.Forms.TextBox tbTitulo;
        /// <summary>
        /// Both sizes run from 1 to 200, the limit BioDefMap.New enforces.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudAncho;
        /// <summary>
        /// Same 1 to 200 range as nudAncho.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudAlto;
        private System.Windows.Forms.Button btAceptar;
        private System.Windows.Forms.Button btCancelar;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTitulo = new System.Windows.Forms.Label();
            this.lbAncho = new System.Windows.Forms.Label();
            this.lbAlto = new System.Windows.Forms.Label();
            this.tbTitulo = new System.Windows.Forms.TextBox();
            this.nudAncho = new System.Windows.Forms.NumericUpDown();
            this.nudAlto = new System.Windows.Forms.NumericUpDown();
            this.btAceptar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudAncho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlto)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitulo
            // 
            this.lbTitulo.AutoSize = true;
            this.lbTitulo.Location = new System.Drawing.Point(9, 15);
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Text = "Título";
            // 
            // lbAncho
            // 
            this.lbAncho.AutoSize = true;
            this.lbAncho.Location = new System.Drawing.Point(9, 41);
            this.lbAncho.Name = "lbAncho";
            this.lbAncho.Text = "Ancho";
            // 
            // lbAlto
            // 
            this.lbAlto.AutoSize = true;
            this.lbAlto.Location = new System.Drawing.Point(110, 41);
            this.lbAlto.Name = "lbAlto";
            this.lbAlto.Text = "Alto";
            // 
            // tbTitulo
            // 
            this.tbTitulo.Location = new System.Drawing.Point(52, 12);
            this.tbTitulo.Name = "tbTitulo";
            this.tbTitulo.Size = new System.Drawing.Size(140, 20);
            this.tbTitulo.TabIndex = 0;
            // 
            // nudAncho
            // 
            this.nudAncho.Location = new System.Drawing.Point(52, 39);
            this.nudAncho.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudAncho.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAncho.Name = "nudAncho";
            this.nudAncho.Size = new System.Drawing.Size(50, 20);
            this.nudAncho.TabIndex = 1;
            // 
            // nudAlto
            // 
            this.nudAlto.Location = new System.Drawing.Point(142, 39);
            this.nudAlto.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudAlto.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlto.Name = "nudAlto";
            this.nudAlto.Size = new System.Drawing.Size(50, 20);
            this.nudAlto.TabIndex = 2;
            // 
            // btAceptar
            // 
            this.btAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btAceptar.Location = new System.Drawing.Point(36, 70);
            this.btAceptar.Name = "btAceptar";
            this.btAceptar.Size = new System.Drawing.Size(75, 23);
            this.btAceptar.TabIndex = 3;
            this.btAceptar.Text = "Aceptar";
            this.btAceptar.UseVisualStyleBackColor = true;
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(117, 70);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 4;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // MapProperties
            // 
            this.AcceptButton = this.btAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(204, 103);
            this.Controls.Add(this.lbTitulo);
            this.Controls.Add(this.lbAncho);
            this.Controls.Add(this.lbAlto);
            this.Controls.Add(this.tbTitulo);
            this.Controls.Add(this.nudAncho);
            this.Controls.Add(this.nudAlto);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.btCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MapProperties";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Propiedades del mapa";
            ((System.ComponentModel.ISupportInitialize)(this.nudAncho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
