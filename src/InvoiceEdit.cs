/*
 * Edits the Data.Invoice selected in the ListBox passed to the constructor, through an
 * InvoiceCtrl. The constructor copies the invoice into the controls and fills both person combos
 * and the item list from the shared Data.Core lists. Saving checks each field in turn, writes each
 * accepted value straight onto the invoice object, queues a message for each rejected one, and
 * closes only when none failed. The item buttons open ItemAdd and rebuild the item list from
 * Data.Core.items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
    public partial class InvoiceEdit : Form
        {
        private ListBox list;
        private Data.Invoice inv;
        /// <summary>
        /// error and errMsg live across clicks of the save button, so the save handler must reset
        /// both after reporting.
        /// </summary>
        bool error = false;
        List<string> errMsg = new List<string>();
        public InvoiceEdit(ListBox list)
            {
            this.list = list;
            InitializeComponent();
            invoiceCtrl1.TextBoxId.ReadOnly = true;
            // SelectedItem must be a Data.Invoice: with no selection or another type, as yields
            // null and the next line throws.
            inv = list.SelectedItem as Data.Invoice;
            invoiceCtrl1.TextBoxType.Text = inv.Type;
            invoiceCtrl1.TextBoxId.Text = inv.ID.ToString();
            foreach (Data.Person p in Data.Core.people)
                {
                // Each entry is name and surname joined by one space; the save handler matches
                // people on this same text, so both places must build it alike.
                invoiceCtrl1.ComboSupplier.Items.Add(p.Name + " " + p.Surname);
                }
            // FindStringExact returns -1 when the person is no longer listed, which leaves the combo
            // with no selection.
            invoiceCtrl1.ComboSupplier.SelectedIndex = (invoiceCtrl1.
                ComboSupplier.
                FindStringExact(inv.Supplier.Name + " " + inv.Supplier.Surname));
            
            foreach (Data.Person p in Data.Core.people)
                {
                invoiceCtrl1.ComboSubscriber.Items.Add(p.Name + " " + p.Surname);
                }
            invoiceCtrl1.ComboSubscriber.SelectedIndex = (invoiceCtrl1.
                ComboSubscriber.
                FindStringExact(inv.Subscriber.Name + " " + inv.Subscriber.Surname));

            invoiceCtrl1.DateTimeCreated.Value = inv.Created;
            invoiceCtrl1.DateTimeDueDate.Value = inv.DueDate;

            invoiceCtrl1.TextBoxDueDays.Text = inv.DueDays.ToString();
            if (inv.Paid == true)
                invoiceCtrl1.CheckBoxPaid.Checked = true;

            // Items are added as objects, so the list shows each one's ToString text, and all
            // start unchecked, including those the invoice already holds.
            foreach (Data.Item i in Data.Core.items) //přidat checkboxy
                {
                invoiceCtrl1.CheckedListBoxInv.Items.Add(i);
                }
            
            }

        private void buttonCancel_Click(object sender, EventArgs e)
            {
            Close();
            }

        private void buttonOk_Click(object sender, EventArgs e)
            {
            // Only the exact texts Přijatá or Vydaná are accepted; anything else leaves inv.Type
            // unchanged and queues a message.
            if (invoiceCtrl1.TextBoxType.Text != "" &&
                (invoiceCtrl1.TextBoxType.Text.CompareTo("Přijatá") == 0 || invoiceCtrl1.TextBoxType.Text.CompareTo("Vydaná") == 0))
                {
                inv.Type = invoiceCtrl1.TextBoxType.Text;
                }
            else
                {
                error = true;
                errMsg.Add("Typ musí být vyplněn a může nabívat pouze hodnot:\n\"Přijatá\" nebo \"Vydaná\"");
                }


            if (invoiceCtrl1.ComboSupplier.Text != "")
                {
                // Text typed into the combo that matches no person leaves inv.Supplier unchanged
                // without an error; with two people of the same name the last one in
                // Data.Core.people wins.
                foreach (Data.Person p in Data.Core.people)
                    {
                    if (invoiceCtrl1.ComboSupplier.Text.CompareTo(p.Name + " " + p.Surname) == 0)
                        {
                        inv.Supplier = p;
                        }
                    }
                }
            else
                {
                error = true;
                errMsg.Add("Přijmení nemůže být prázdné");
                }


            if (invoiceCtrl1.ComboSubscriber.Text != "")
                {
                foreach (Data.Person p in Data.Core.people)
                    {
                    if (invoiceCtrl1.ComboSubscriber.Text.CompareTo(p.Name + " " + p.Surname) == 0)
                        {
                        inv.Subscriber = p;
                        }

                    }
                }
            else
                {
                error = true;
                errMsg.Add("Přijmení nemůže být prázdné");
                }

            inv.Paid = invoiceCtrl1.CheckBoxPaid.Checked;
            // The picker's text holds only the date, in the current culture's long date pattern
            // that DateTime.Parse reads back, so the stored value has no time of day.
            inv.Created = DateTime.Parse(invoiceCtrl1.DateTimeCreated.Text);
            if (int.TryParse(invoiceCtrl1.TextBoxDueDays.Text, out int dueDays))
                {
                inv.DueDays = dueDays;
                } else
                {
                    error = true;
                    errMsg.Add(invoiceCtrl1.TextBoxDueDays.Text == "" ? "Počet dní do splatnosti nemůže být prázdný" : "Počet dní do splatnosti musí být celé číslo");
                    }

            // Checked items are added on every save, including failed attempts; addItem skips an
            // item the invoice already holds.
            foreach (Data.Item i in invoiceCtrl1.CheckedListBoxInv.CheckedItems)
                {
                inv.addItem(i);
                }

            // Messages are joined one per line into a single box, then the list and flag are reset
            // so the next attempt starts clean while the form stays open.
            if(error == true)
                {string errors = "";
                foreach(string err in errMsg)
                    {
                    errors += err + "\n";
                    }
                errMsg.Clear();
                MessageBox.Show(errors);
                error = false;
                }
            else
                {
                Close();
                }
            }

        /// <summary>
        /// Hooked to the form's KeyUp, which with KeyPreview set sees keys from every child
        /// control, so Enter saves and Escape closes from any field.
        /// </summary>
        public void KeyUpEvent(object sender, KeyEventArgs e)
            {
            switch (e.KeyCode)
                {
                case Keys.Enter:
                    buttonOk.PerformClick();
                    break;
                case Keys.Escape:
                    buttonCancel.PerformClick();
                    break;
                }
            }


        private bool checkId(int id)
            {
            foreach (Data.Person o in Data.Core.people)
                {
                if (o.CompanyId == id)
                    {
                    MessageBox.Show("Faktura s tímto ID již existuje.");
                    return false;
                    }
                }
            return true;
            }

        /// <summary>
        /// ItemAdd opens modelessly, so this refresh runs before the user saves the new item;
        /// addItemForm refreshes the list again when ItemAdd closes.
        /// </summary>
        private void buttonAddItem_Click(object sender, EventArgs e)
            {
            addItemForm();
            buttonRefreshItem.PerformClick();
            }

        /// <summary>
        /// Show is modeless, so this form stays usable while ItemAdd is open; the FormClosed
        /// handler rebuilds the list whether the new item was saved or not.
        /// </summary>
        private void addItemForm()
            {
            ItemAdd form = new ItemAdd();
            form.FormClosed += (s, a) => buttonRefreshItem.PerformClick();
            form.Show();
            }
       
        private void buttonRefreshItem_Click(object sender, EventArgs e)
            {
            // Clearing and re-adding drops every check mark, so items ticked before a refresh must
            // be ticked again before saving.
            invoiceCtrl1.CheckedListBoxInv.Items.Clear();
            foreach (Data.Item i in Data.Core.items) //přidat checkboxy
                {
                invoiceCtrl1.CheckedListBoxInv.Items.Add(i);
                }
            }
        }
    }
