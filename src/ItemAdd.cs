/*
 * Collects one new Data.Item through an ItemCtrl and appends it to the shared Data.Core.items list
 * on a successful save. The item object is created once with the form and filled field by field; a
 * failed save shows the collected messages and keeps the form open, so the next attempt reuses and
 * overwrites that same object. Enter and Escape reach the save and close buttons through the
 * form's key preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
    public partial class ItemAdd : Form
        {
        private Data.Item item;
        bool error = false;
        List<string> errMsg = new List<string>();
        public ItemAdd()
            {
            // The constructor argument is overwritten by the typed ID before the item can be added
            // to the list.
            item = new Data.Item(123);
            InitializeComponent();
            }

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

        /// <summary>
        /// Returns false on the first item with the same ID after showing its own message, so the
        /// caller's ID message follows it and a duplicate shows two boxes.
        /// </summary>
        private bool checkId(int id)
            {
            foreach (Data.Item i in Data.Core.items)
                {
                if (i.ID == id)
                    {
                    MessageBox.Show("Položka s tímto ID již existuje.");
                    return false;
                    }
                }
            return true;
            }

        private void buttonCancel_Click(object sender, EventArgs e)
            {
            Close();
            }

        private void buttonOk_Click(object sender, EventArgs e)
            {
            // A duplicate or non-numeric ID skips all other checks.
            if (int.TryParse(itemCtrl1.TextBoxId.Text, out int id) && checkId(id))
                {
                item.ID = id;

                if (itemCtrl1.TextBoxDesc.Text != "")
                    {
                    item.Description = itemCtrl1.TextBoxDesc.Text;
                    }
                else
                    {
                    error = true;
                    errMsg.Add("Popis nemůže být prázdný");
                    }

                if (int.TryParse(itemCtrl1.TextBoxQuantity.Text, out int quantity))
                    {
                    item.Quantity = quantity;
                    }
                else
                    {
                    error = true;
                    errMsg.Add(itemCtrl1.TextBoxQuantity.Text == "" ? "Množství nemůže být prázdné" : "Množství musí být celé číslo");
                    }

                if (int.TryParse(itemCtrl1.TextBoxPrice.Text, out int pricePerQ))
                    {
                    item.PricePerQ = pricePerQ;
                    }
                else
                    {
                    error = true;
                    errMsg.Add(itemCtrl1.TextBoxPrice.Text == "" ? "Cena za jednotku nemůže být prázdná" : "Cena za jednotku musí být celé číslo");
                    }
                // Total is unit price times quantity, e.g. 250 * 4 = 1000, counted in long.
                if (itemCtrl1.TextBoxPrice.Text != "" && itemCtrl1.TextBoxQuantity.Text != "")
                    item.Price = (long)item.PricePerQ * item.Quantity;
                // error and errMsg are fields, so they are cleared here after reporting; otherwise
                // old messages would repeat on the next attempt.
                if (error == true)
                    {
                    string errors = "";
                    foreach (string err in errMsg)
                        {
                        errors += err + "\n";
                        }
                    errMsg.Clear();
                    MessageBox.Show(errors);
                    error = false;
                    }
                else
                    {
                    // Only here does the item enter the shared list; Close then raises FormClosed,
                    // which InvoiceEdit uses to refresh its item list.
                    Data.Core.items.Add(item);
                    Close();
                    }
                }
            else
                {
                MessageBox.Show("Nesprávně zadné ID");
                }
            }

        private void ItemAdd_FormClosing(object sender, FormClosingEventArgs e)
            {

            }
        }
    }
