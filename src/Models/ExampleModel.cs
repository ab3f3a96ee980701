/*
 * Row model for the example grid with an integer ID and two text fields, each a property backed by
 * its own private field.
 */
namespace TelerikMvcAspxApp.Models
{
    public class ExampleModel
    {
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _Field1;
        public string Field1
        {
            get { return _Field1; }
            set { _Field1 = value; }
        }

        private string _Field2;
        public string Field2
        {
            get { return _Field2; }
            set { _Field2 = value; }
        }
    }
}
