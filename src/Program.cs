/*
 * Seeds Data.Core with three people, two items and two invoices, then runs the main window, which
 * lists the invoices it finds there.
 */
using System;
using System.Windows.Forms;

namespace App
    {
    static class Program
        {
        [STAThread]
        static void Main()
            {
            Data.Person novak = new Data.Person { Name = "Jan", Surname = "Novák", CompanyId = 25596641 };
            Data.Person svoboda = new Data.Person { Name = "Petr", Surname = "Svoboda", CompanyId = 45274649 };
            Data.Person dvorakova = new Data.Person { Name = "Eva", Surname = "Dvořáková", CompanyId = 60193336 };
            Data.Core.people.AddRange(new[] { novak, svoboda, dvorakova });

            // Price is stored already multiplied: 10 × 120 = 1200 and 2 × 1500 = 3000, the same
            // product the add-item test expects a new item to get.
            Data.Core.items.Add(new Data.Item(1) { Description = "Kancelářský papír", Quantity = 10, PricePerQ = 120, Price = 1200 });
            Data.Core.items.Add(new Data.Item(2) { Description = "Toner", Quantity = 2, PricePerQ = 1500, Price = 3000 });

            // Created 20 days ago with 14 due days, so its DueDate already lies six days in the
            // past; the second invoice is due 30 days from today.
            Data.Core.invoices.Add(new Data.Invoice { ID = 1, Type = "Přijatá", Supplier = svoboda, Subscriber = novak,
                Created = DateTime.Today.AddDays(-20), DueDays = 14, Paid = true });
            Data.Core.invoices.Add(new Data.Invoice { ID = 2, Type = "Vydaná", Supplier = novak, Subscriber = dvorakova,
                Created = DateTime.Today, DueDays = 30 });

            // Seeding has to finish first, because MainForm reads the invoice list only in its
            // constructor.
            Application.Run(new MainForm());
            }
        }
    }
