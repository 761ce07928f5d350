using System.Drawing;
using System.Windows.Forms;

namespace MiveRio
{
    /// <summary>
    /// A cover shown over the plan panel while it is rebuilt. The caller places it with SetBounds
    /// before Show and closes it when done.
    /// </summary>
    public partial class ZastavkaForm : Form
    {
        public ZastavkaForm(Image plan)
        {
            InitializeComponent();
            this.plan = plan;
        }

        /// <summary>
        /// The image shown; it can be null, since Plan[] slots are null until loaded.
        /// </summary>
        public Image plan
        {
            get { return this.BackgroundImage; }
            set { this.BackgroundImage = value; }
        }
    }
}
