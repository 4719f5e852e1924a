/*
 * Plain data holder that pairs an Id and a Name with a manufacturer value.
 */
namespace Configurator.Model
{
    public class VendingMachine
    {
        public int Id { get; set; }
        public QuameDex.Helper.Enums.VendingMachineManufacturerEnum Manufacturer { get; set; }
        public string Name { get; set; }
    }
}
