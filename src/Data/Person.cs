/*
 * Plain record of a contact: first name, surname and company ID.
 */
namespace App.Data
    {
    public class Person
        {
        public string Name { get; set; }
        public string Surname { get; set; }
        public int CompanyId { get; set; }
        }
    }
