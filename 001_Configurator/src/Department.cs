/*
 * Plain data holder: a byte Number, a Name and an integer Tax.
 */
namespace Configurator
{
    public class Department
    {
        public byte Number { get; set; }
        public string Name { get; set; }
        public int Tax { get; set; }
    }
}
