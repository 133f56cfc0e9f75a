/*
 * xUnit tests that drive the Windows Forms screens as a user would: they open the invoice editor,
 * the item form and the main window, type into their controls, press buttons by name and read back
 * what Data.Core and the invoice hold. The constructor resets the shared static lists to two
 * people, one item and one invoice, which sits selected in a standalone list box, and Dispose
 * closes every form left open. Message boxes are caught and closed by a timer, so the tests run
 * without anyone clicking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace App
    {
    /// <summary>
    /// IDisposable lets xUnit call Dispose after each test, since xUnit builds a new instance per
    /// test.
    /// </summary>
    public class FormsTests : IDisposable
        {
        private readonly Data.Person novak = new Data.Person { Name = "Jan", Surname = "Novák", CompanyId = 1 };
        private readonly Data.Person svoboda = new Data.Person { Name = "Petr", Surname = "Svoboda", CompanyId = 2 };
        private readonly Data.Item paper = new Data.Item(1) { Description = "Papír" };
        private readonly Data.Invoice invoice;
        private readonly ListBox list = new ListBox();

        /// <summary>
        /// The Core lists are static and outlive each test, so each one is cleared and refilled
        /// here; otherwise items or invoices added by an earlier test would break the exact
        /// equality checks below.
        /// </summary>
        public FormsTests()
            {
            Data.Core.people.Clear();
            Data.Core.people.AddRange(new[] { novak, svoboda });
            Data.Core.items.Clear();
            Data.Core.items.Add(paper);
            Data.Core.invoices.Clear();
            invoice = new Data.Invoice { ID = 7, Type = "Přijatá", Supplier = novak, Subscriber = svoboda,
                Created = new DateTime(2026, 3, 2), DueDays = 14, Paid = true };
            list.Items.Add(invoice);
            // The tests expect the editor to load whichever entry of this list box is selected, so
            // index 0 must be selected first.
            list.SelectedIndex = 0;
            }

        public void Dispose()
            {
            // ToList takes a copy first, because closing a form removes it from
            // Application.OpenForms, which would otherwise change during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                f.Close();
                }
            }

        /// <summary>
        /// Runs the action, closing each message box it opens; returns their texts.
        /// </summary>
        private static List<string> Messages(Action action)
            {
            List<string> texts = new List<string>();
            // This is a Windows Forms timer, so Tick runs on this thread whenever a message loop
            // pumps, including the modal loop of a message box opened inside action; every 50 ms
            // it closes any message box that is open.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
                {
                // Message boxes are recognised by the type name of their form, and ToList
                // snapshots the matches before each Close.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                    // Mono's message box keeps its text in this field.
                    texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.Close();
                    }
                };
            timer.Start();
            // Each message box blocks action until a tick closes it, so texts is complete on
            // return and several boxes yield several texts in order.
            action();
            timer.Dispose();
            return texts;
            }

        private static void Click(Form form, string button)
            {
            ((Button)form.Controls[button]).PerformClick();
            }

        /// <summary>
        /// Controls["invoiceCtrl1"] gives null when no control has that name, so a renamed panel
        /// makes this return null rather than throw.
        /// </summary>
        private static InvoiceCtrl Panel(Form form)
            {
            return (InvoiceCtrl)form.Controls["invoiceCtrl1"];
            }

        /// <summary>
        /// Reflection is needed because Invoice keeps its item list private and exposes only
        /// addItem.
        /// </summary>
        private static List<Data.Item> ItemsOf(Data.Invoice inv)
            {
            return (List<Data.Item>)typeof(Data.Invoice).GetField("items", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(inv);
            }

        /// <summary>
        /// Showing the form puts it in Application.OpenForms, so Dispose will close it; the four
        /// text boxes of its itemCtrl1 panel are then overwritten, and calling this again on the
        /// same form retypes the values.
        /// </summary>
        private static ItemAdd FillItem(ItemAdd form, string id, string desc, string quantity, string price)
            {
            form.Show();
            ItemCtrl ctrl = (ItemCtrl)form.Controls["itemCtrl1"];
            ctrl.TextBoxId.Text = id;
            ctrl.TextBoxDesc.Text = desc;
            ctrl.TextBoxQuantity.Text = quantity;
            ctrl.TextBoxPrice.Text = price;
            return form;
            }

        /// <summary>
        /// Quantity 4 at 250 per unit must be stored with Price 4 × 250 = 1000 as a long, with no
        /// message shown and the form disposed after OK.
        /// </summary>
        [Fact]
        public void AddItemFromEditorStoresPriceTimesQuantityAndCloses()
            {
            InvoiceEdit editor = new InvoiceEdit(list);
            editor.Show();
            Click(editor, "buttonAddItem");
            // Single fails the test unless the add button has opened exactly one ItemAdd.
            ItemAdd form = FillItem(Application.OpenForms.OfType<ItemAdd>().Single(), "2", "Toner", "4", "250");

            Assert.Empty(Messages(() => Click(form, "buttonOk")));

            Data.Item item = Data.Core.items.Single(i => i.ID == 2);
            Assert.Equal(new object[] { "Toner", 4, 250, 1000L }, new object[] { item.Description, item.Quantity, item.PricePerQ, item.Price });
            Assert.True(form.IsDisposed);
            }

        [Fact]
        public void AddItemListsEmptyFieldsAndStoresNothing()
            {
            ItemAdd form = FillItem(new ItemAdd(), "2", "", "", "250");

            // Every failed check is joined into one box, each line ending in a newline: empty
            // fields first, then non-integer quantity and price such as x and 12.5; the ID 2
            // passes throughout.
            Assert.Equal(new[] { "Popis nemůže být prázdný\nMnožství nemůže být prázdné\n" }, Messages(() => Click(form, "buttonOk")));
            FillItem(form, "2", "", "x", "12.5");
            Assert.Equal(new[] { "Popis nemůže být prázdný\nMnožství musí být celé číslo\nCena za jednotku musí být celé číslo\n" },
                Messages(() => Click(form, "buttonOk")));
            // Nothing may be added while any check fails, and the form stays open for correction.
            Assert.Equal(new[] { paper }, Data.Core.items);
            Assert.False(form.IsDisposed);
            }

        [Fact]
        public void AddItemRefusesUsedId()
            {
            ItemAdd form = FillItem(new ItemAdd(), "1", "Toner", "4", "250");

            // ID 1 already belongs to paper, so two separate boxes are expected, the duplicate
            // notice and then the general bad-ID message; a non-numeric ID gives only the latter.
            Assert.Equal(new[] { "Položka s tímto ID již existuje.", "Nesprávně zadné ID" }, Messages(() => Click(form, "buttonOk")));
            FillItem(form, "x", "Toner", "4", "250");
            Assert.Equal(new[] { "Nesprávně zadné ID" }, Messages(() => Click(form, "buttonOk")));
            Assert.Equal(new[] { paper }, Data.Core.items);
            Assert.False(form.IsDisposed);
            }

        [Fact]
        public void EditShowsInvoiceAndSavesChanges()
            {
            // Listed first, and its full name starts with the supplier's.
            Data.Core.people.Insert(0, new Data.Person { Name = "Jan", Surname = "Nováková", CompanyId = 3 });
            // The expected due date is Created plus DueDays, 14 days, and the combo texts are full
            // names, so the extra person listed first checks that Jan Novák is matched exactly.
            InvoiceEdit form = new InvoiceEdit(list);
            form.Show();
            InvoiceCtrl panel = Panel(form);
            Assert.Equal(new object[] { "7", "Přijatá", "Jan Novák", "Petr Svoboda", "14", true, new DateTime(2026, 3, 16) },
                new object[] { panel.TextBoxId.Text, panel.TextBoxType.Text, panel.ComboSupplier.Text, panel.ComboSubscriber.Text,
                    panel.TextBoxDueDays.Text, panel.CheckBoxPaid.Checked, panel.DateTimeDueDate.Value });

            panel.TextBoxType.Text = "Vydaná";
            // After the insert the people are Nováková, novak, svoboda, so index 1 makes the saved
            // subscriber novak.
            panel.ComboSubscriber.SelectedIndex = 1;
            panel.TextBoxDueDays.Text = "30";
            // Checking paper must add it to the invoice; Created is expected unchanged while Type,
            // Subscriber and DueDays take the new values.
            panel.CheckedListBoxInv.SetItemChecked(0, true);
            Assert.Empty(Messages(() => Click(form, "buttonOk")));

            Assert.Equal(new object[] { "Vydaná", novak, 30, new DateTime(2026, 3, 2), true },
                new object[] { invoice.Type, invoice.Subscriber, invoice.DueDays, invoice.Created, invoice.Paid });
            Assert.Equal(new[] { paper }, ItemsOf(invoice));
            Assert.True(form.IsDisposed);
            }

        [Fact]
        public void EditRefusesWrongTypeAndDueDaysAndStaysOpen()
            {
            InvoiceEdit form = new InvoiceEdit(list);
            form.Show();
            InvoiceCtrl panel = Panel(form);
            panel.TextBoxType.Text = "Faktura";
            panel.TextBoxDueDays.Text = "dva";
            panel.CheckedListBoxInv.SetItemChecked(0, true);

            // Both failures arrive in one box, type rule first, and the invoice keeps its old Type
            // until an OK that passes.
            Assert.Equal(new[] { "Typ musí být vyplněn a může nabívat pouze hodnot:\n\"Přijatá\" nebo \"Vydaná\"\n" +
                "Počet dní do splatnosti musí být celé číslo\n" }, Messages(() => Click(form, "buttonOk")));
            Assert.Equal("Přijatá", invoice.Type);
            Assert.False(form.IsDisposed);

            panel.TextBoxType.Text = "Vydaná";
            panel.TextBoxDueDays.Text = "30";
            // Paper stays checked from the refused attempt, and the later valid save must add it
            // exactly once.
            Assert.Empty(Messages(() => Click(form, "buttonOk")));
            Assert.Equal(new[] { paper }, ItemsOf(invoice));
            }

        [Fact]
        public void RefreshShowsItemsAddedMeanwhile()
            {
            InvoiceEdit form = new InvoiceEdit(list);
            form.Show();
            Data.Item toner = new Data.Item(2) { Description = "Toner" };
            // Added after the editor filled its checked list, so only the refresh button can make
            // it appear, after which the list must hold paper and toner in Core order.
            Data.Core.items.Add(toner);

            Click(form, "buttonRefreshItem");

            Assert.Equal(new[] { paper, toner }, Panel(form).CheckedListBoxInv.Items.Cast<Data.Item>());
            }

        [Fact]
        public void EscapeClosesEditorWithoutSaving()
            {
            InvoiceEdit form = new InvoiceEdit(list);
            form.Show();
            Panel(form).TextBoxType.Text = "Vydaná";

            // KeyUpEvent is called directly instead of through a real key press; Escape must
            // dispose the form and discard the typed Type.
            form.KeyUpEvent(form, new KeyEventArgs(Keys.Escape));

            Assert.True(form.IsDisposed);
            Assert.Equal("Přijatá", invoice.Type);
            }

        [Fact]
        public void MainWindowListsInvoicesAndOpensEditorOnSelected()
            {
            Data.Invoice issued = new Data.Invoice { ID = 8, Type = "Vydaná", Supplier = svoboda, Subscriber = novak, Created = DateTime.Today };
            // Added before MainForm is built, because the form reads the list only in its
            // constructor.
            Data.Core.invoices.AddRange(new[] { invoice, issued });
            MainForm main = new MainForm();
            main.Show();
            ListBox invoices = (ListBox)main.Controls["listInvoices"];
            Assert.Equal(Data.Core.invoices, invoices.Items.Cast<Data.Invoice>());

            // Selecting the second entry, ID 8, checks that the editor opens on the selection and
            // not on the first invoice.
            invoices.SelectedIndex = 1;
            Click(main, "buttonEdit");

            Assert.Equal("8", Panel(Application.OpenForms.OfType<InvoiceEdit>().Single()).TextBoxId.Text);
            }
        }
    }
