using System;
using System.Windows.Forms;

namespace branero.BioDefEd
{
    /// <summary>
    /// Title and size in cells of a map, as Nuevo and Propiedades pass them to MapProperties.
    /// </summary>
    public class MapPropertiesInfo
    {
        public string titulo;
        public int ancho, alto;
    }

    public partial class MapProperties : Form
    {
        public MapProperties()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows info in a modal dialog. Aceptar writes the values back into info; Cancelar leaves
        /// it as it was.
        /// </summary>
        public static void Execute(MapPropertiesInfo info)
        {
            using (MapProperties f = new MapProperties())
            {
                f.tbTitulo.Text = info.titulo;
                f.nudAncho.Value = info.ancho;
                f.nudAlto.Value = info.alto;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    info.titulo = f.tbTitulo.Text;
                    info.ancho = (int)f.nudAncho.Value;
                    info.alto = (int)f.nudAlto.Value;
                }
            }
        }
    }
}
