/*
 * Lists each invoice from Data.Core.invoices in a list box, whose entries show Invoice.ToString,
 * and opens an invoice editor built on that list box when Upravit is clicked.
 */
using System;
using System.Windows.Forms;

namespace App
    {
    public partial class MainForm : Form
        {
        public MainForm()
            {
            InitializeComponent();
            foreach (Data.Invoice i in Data.Core.invoices)
                {
                listInvoices.Items.Add(i);
                }
            }

        private void buttonEdit_Click(object sender, EventArgs e)
            {
            // Captured now so the close handler refreshes the entry that was selected when editing
            // began, even if the selection moves later.
            int index = listInvoices.SelectedIndex;
            InvoiceEdit form = new InvoiceEdit(listInvoices);
            // Putting the invoice back in its place makes the list show its saved values.
            form.FormClosed += (s, a) => listInvoices.Items[index] = listInvoices.Items[index];
            form.Show();
            }
        }
    }
