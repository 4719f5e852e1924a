/*
 * Checks that FindVendingMachinesByManufacturer returns a maker's models sorted by name, and
 * nothing for a maker without models.
 */
using System.Linq;
using Configurator.Logic;
using QuameDex.Helper.Enums;
using Xunit;

namespace Tests.Configurator
{
    public class ModelListTests
    {
        [Fact]
        public void ModelsOfAMakerAreListedByName()
        {
            // The order is by text, not by number: Coffeemar G250 comes before G30 because '2'
            // sorts before '3', and G30 comes before G500.
            Assert.Equal(new[] { "Bluetec G23", "Bluetec G335", "Bluetec G546", "Coffeemar G250", "Coffeemar G30", "Coffeemar G500",
                                 "Coffeemar G535", "Coffeemar G546", "Gourmet", "Vision Combo Plus", "Vision Easy Combo" },
                VendingMachineRepository.FindVendingMachinesByManufacturer(VendingMachineManufacturerEnum.Cafe).Select(x => x.Name));

            Assert.Equal(new[] { "S10", "S11", "S20", "S30", "S31", "S32", "S33 Smart", "SK34 Twin" },
                VendingMachineRepository.FindVendingMachinesByManufacturer(VendingMachineManufacturerEnum.SandenVendo).Select(x => x.Name));

            // Saeco has no entries, so the result is an empty sequence.
            Assert.Empty(VendingMachineRepository.FindVendingMachinesByManufacturer(VendingMachineManufacturerEnum.Saeco));
        }
    }
}
