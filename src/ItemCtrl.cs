using System.Windows.Forms;

namespace App
    {
    public partial class ItemCtrl : UserControl
        {
        /// <summary>
        /// Reusable item panel; the hosting form fills and reads the inner controls through the
        /// properties below.
        /// </summary>
        public ItemCtrl()
            {
            InitializeComponent();
            }

        public TextBox TextBoxId { get => textBoxId; set => textBoxId = value; }
        public TextBox TextBoxDesc { get => textBoxDesc; set => textBoxDesc = value; }
        public TextBox TextBoxQuantity { get => textBoxQuantity; set => textBoxQuantity = value; }
        public TextBox TextBoxPrice { get => textBoxPrice; set => textBoxPrice = value; }
        }
    }
