namespace App.Data
    {
    public class Item
        {
        public Item(int id)
            {
            ID = id;
            }

        public int ID { get; set; }
        public string Description { get; set; }
        public int Quantity { get; set; }
        public int PricePerQ { get; set; }
        public long Price { get; set; }

        /// <summary>
        /// Text shown for the item in the invoice editor's checked list.
        /// </summary>
        public override string ToString()
            {
            return ID + " - " + Description;
            }
        }
    }
