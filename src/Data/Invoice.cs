using System;
using System.Collections.Generic;

namespace App.Data
    {
    public class Invoice
        {
        private List<Item> items = new List<Item>();

        public int ID { get; set; }
        /// <summary>
        /// Type of the invoice: "Přijatá" or "Vydaná".
        /// </summary>
        public string Type { get; set; }
        public Person Supplier { get; set; }
        public Person Subscriber { get; set; }
        public DateTime Created { get; set; }
        public int DueDays { get; set; }
        public bool Paid { get; set; }
        public DateTime DueDate { get => Created.AddDays(DueDays); }

        public void addItem(Item item)
            {
            if (!items.Contains(item))
                items.Add(item);
            }

        /// <summary>
        /// Text shown for the invoice in the main window's list.
        /// </summary>
        public override string ToString()
            {
            return ID + " - " + Type;
            }
        }
    }
