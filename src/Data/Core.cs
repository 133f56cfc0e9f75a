/*
 * In-memory static lists of people, items and invoices, filled by Program.Main and shared
 * program-wide.
 */
using System.Collections.Generic;

namespace App.Data
    {
    public static class Core
        {
        public static List<Person> people = new List<Person>();
        public static List<Item> items = new List<Item>();
        public static List<Invoice> invoices = new List<Invoice>();
        }
    }
