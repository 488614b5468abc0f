/*
 * Holds a patient's first name, surname and PESEL as taken from a service patient record; FullName
 * joins the two names with a space on each read.
 */
namespace EasyCallPluginLib
{
    public class PatientData
    {
        public string FullName
        {
            get { return Name + " " + LastName; }
        }

        public string Name { get; set; }
        public string LastName { get; set; }
        public string Pesel { get; set; }

        public PatientData(string name, string lastName, string pesel)
        {
            Name = name;
            LastName = lastName;
            Pesel = pesel;
        }
    }
}
