/*
 * Gathers the invoice input controls built by InitializeComponent into one reusable panel and
 * exposes each editable control through a public property, so a hosting form such as InvoiceEdit
 * can fill and read the fields directly instead of going through events. The due-date picker
 * starts disabled, so it only shows a date.
 */
using System.Windows.Forms;

namespace App
    {
    public partial class InvoiceCtrl : UserControl
        {
        public InvoiceCtrl()
            {
            InitializeComponent();
            }

        public TextBox TextBoxId { get => textBoxId; set => textBoxId = value; }
        public TextBox TextBoxType { get => textBoxType; set => textBoxType = value; }
        public TextBox TextBoxDueDays { get => textBoxDueDays; set => textBoxDueDays = value; }
        public ComboBox ComboSupplier { get => comboSupplier; set => comboSupplier = value; }
        public ComboBox ComboSubscriber { get => comboSubscriber; set => comboSubscriber = value; }
        public DateTimePicker DateTimeCreated { get => dateTimeCreated; set => dateTimeCreated = value; }
        public DateTimePicker DateTimeDueDate { get => dateTimeDueDate; set => dateTimeDueDate = value; }
        public CheckBox CheckBoxPaid { get => checkBoxPaid; set => checkBoxPaid = value; }
        public CheckedListBox CheckedListBoxInv { get => checkedListBoxInv; set => checkedListBoxInv = value; }
        }
    }
