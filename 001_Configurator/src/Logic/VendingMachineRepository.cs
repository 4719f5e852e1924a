/*
 * Holds a fixed, in-memory catalog of vending machine models and returns the models of one
 * manufacturer, sorted by name. The static constructor fills a private list once, before the class
 * is first used, and nothing in the class adds, removes or changes entries afterwards.
 * FindVendingMachinesByManufacturer is the only public way in: it filters that shared list by
 * Manufacturer and returns a new list ordered by Name. Ids are written in blocks of a hundred per
 * manufacturer, such as 101 upward for Mdb and 201 upward for Necta, so Id / 100 gives the block
 * (1107 / 100 = 11 for Hongbaoshi); the code never reads Ids, so only the way entries are written
 * keeps this pattern.
 */
using System.Collections.Generic;
using System.Linq;
using QuameDex.Helper.Enums;
using Configurator.Model;

namespace Configurator.Logic
{
	/// <summary>
	/// Static, so the catalog is shared across the process and there is no instance to create or
	/// pass around; callers reach it only through the static find method.
	/// </summary>
	public static class VendingMachineRepository
	{
		/// <summary>
		/// Backing store for the whole catalog. The setter is private and only the static
		/// constructor assigns it, so outside code cannot replace the list or read it directly.
		/// Results leave only as new lists built by ToList, so a caller adding to or removing from
		/// a returned list leaves this one untouched.
		/// </summary>
		private static List<VendingMachine> VendingMachines { get; set; }

		/// <summary>
		/// The runtime runs a static constructor once, before the first use of any member, and
		/// guards it so that concurrent first calls still fill the list only once. If anything in
		/// here threw, the type would fail to initialize and every later call would throw
		/// TypeInitializationException, so each entry should stay a plain object initializer with
		/// nothing in it that can fail.
		/// </summary>
		static VendingMachineRepository()
		{
			// Created empty and then filled in the order below. That order does not decide result
			// order, because the find method sorts by name.
			VendingMachines = new List<VendingMachine>();
			// Mdb block, Ids 101 to 127. The last entry, Kikko 2MB Board at 127, is added after
			// the other Kikko models but sorts ahead of Kikko ES5 in results, because the digit 2
			// comes before the letter E when names are compared.
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 101, Name = "Astro" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 102, Name = "Brio" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 103, Name = "Canto" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 104, Name = "Colibri" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 105, Name = "Concerto" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 106, Name = "Kikko ES5" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 107, Name = "Kikko ES6" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 108, Name = "Kikko Max" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 109, Name = "Kikko Max To Go" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 110, Name = "Opera" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 111, Name = "Solista" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 112, Name = "Venezia LX" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 113, Name = "Zenith" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 114, Name = "Diesis" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 115, Name = "Jazz" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 116, Name = "Melodia" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 117, Name = "Melodia SL" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 118, Name = "Rondo" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 119, Name = "Samba" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 120, Name = "Sfera" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 121, Name = "Snakky" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 122, Name = "Snakky 6-30" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 123, Name = "Snakky LX" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 124, Name = "Snakky Max" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 125, Name = "Snakky SL" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 126, Name = "Tango" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Mdb, Id = 127, Name = "Kikko 2MB Board" });
			// Each manufacturer starts a new hundred: Necta takes 201 to 206, Nuova 301 onward,
			// and so on. Nothing checks Ids for uniqueness, so when a model is added, only this
			// numbering keeps its Id distinct.
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Necta, Id = 201, Name = "Food Box" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Necta, Id = 202, Name = "Nova" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Necta, Id = 203, Name = "NovaBar" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Necta, Id = 204, Name = "Rosso" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Necta, Id = 205, Name = "Rosso Street" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Necta, Id = 206, Name = "RossoBar" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Nuova, Id = 301, Name = "Aliseo" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Nuova, Id = 302, Name = "Atlante 500" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Nuova, Id = 303, Name = "Corallo 1700" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Nuova, Id = 304, Name = "Cristallo 400" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Nuova, Id = 305, Name = "Cristallo 400 EVO" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Nuova, Id = 306, Name = "Cristallo 600" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Nuova, Id = 307, Name = "Diamante" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Nuova, Id = 308, Name = "MegaCold Slave" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Nuova, Id = 309, Name = "Phedra Espresso" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Nuova, Id = 310, Name = "Rubino 200" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Nuova, Id = 311, Name = "Smeraldo 36/56" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Cafe, Id = 401, Name = "Coffeemar G30" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Cafe, Id = 402, Name = "Coffeemar G250" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Cafe, Id = 403, Name = "Coffeemar G500" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Cafe, Id = 404, Name = "Coffeemar G535" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Cafe, Id = 405, Name = "Coffeemar G546" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Cafe, Id = 406, Name = "Bluetec G335" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Cafe, Id = 407, Name = "Bluetec G546" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Cafe, Id = 408, Name = "Vision Easy Combo" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Cafe, Id = 409, Name = "Vision Combo Plus" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Cafe, Id = 410, Name = "Gourmet" });
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Cafe, Id = 411, Name = "Bluetec G23" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SagomaLeisa, Id = 501, Name = "BVM 951" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SagomaLeisa, Id = 502, Name = "BVM 952" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SagomaLeisa, Id = 503, Name = "BVM 972" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SagomaLeisa, Id = 504, Name = "LEI 400" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SagomaLeisa, Id = 505, Name = "LEI 600" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SagomaLeisa, Id = 506, Name = "LEI 700" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SagomaLeisa, Id = 507, Name = "Iris" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SagomaLeisa, Id = 508, Name = "BVM 676" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SagomaLeisa, Id = 509, Name = "BVM 681" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SagomaLeisa, Id = 510, Name = "BVM 695/3" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SagomaLeisa, Id = 511, Name = "BVM 901 LeiSa" });
			// Evd runs from 601 to 618. Its last three models were placed after XTRA at 615 rather
			// than next to related names, which is enough because results are sorted by name, not
			// by position or Id.
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 601, Name = "Caffe Europa" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 602, Name = "Damian" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 603, Name = "Luce E5" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 604, Name = "Luce E6" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 605, Name = "Luce Snack" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 606, Name = "Luce X" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 607, Name = "Luce X Snack" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 608, Name = "Luce X2" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 609, Name = "Sagoma Europa" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 610, Name = "Sagoma H6" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 611, Name = "Sagoma H7" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 612, Name = "Sagoma Luce" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 613, Name = "Sagoma Milano" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 614, Name = "Snack Europa" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 615, Name = "XTRA" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 616, Name = "Luce X2 Pro"});
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 617, Name = "Sagoma Luce E"});
			VendingMachines.Add(new VendingMachine { Manufacturer = VendingMachineManufacturerEnum.Evd, Id = 618, Name = "Caffe Europa Pro" });
			// In an Eva result FAST 1050 comes before FAST 900: names are compared character by
			// character, and after the shared prefix FAST and a space, 1 sorts before 9. Numbers
			// inside names are therefore not ordered by their value.
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Eva, Id = 701, Name = "FAS 300" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Eva, Id = 702, Name = "FAS 500" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Eva, Id = 703, Name = "Fashion 600" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Eva, Id = 704, Name = "FAST" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Eva, Id = 705, Name = "FAST 900" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Eva, Id = 706, Name = "FAST 1050" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Eva, Id = 707, Name = "Krystal" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Eva, Id = 708, Name = "Perla" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Eva, Id = 709, Name = "Scudo 1050" });
			// Asking for Crane keeps Ids 801 to 804 and returns them as Crane 167, Dixie Narco,
			// Evolution, Merchant, which differs from the order in which they are added here.
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Crane, Id = 801, Name = "Crane 167" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Crane, Id = 802, Name = "Evolution" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Crane, Id = 803, Name = "Merchant" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Crane, Id = 804, Name = "Dixie Narco" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Ubwerk, Id = 901, Name = "CTG" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Ubwerk, Id = 902, Name = "CTG-TOUCH" });
			// From Dydo on, block numbers pass 9, so Ids grow to four digits: 1001 / 100 = 10. The
			// same scheme continues up to Unicora at 2101.
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Dydo, Id = 1001, Name = "DyDo" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Dydo, Id = 1002, Name = "FRF253-DA-2-1" });
			// Hongbaoshi fills 1101 to 1119. EVOLUTION EV8, tenth in this block, comes first in a
			// Hongbaoshi result because it is the only name here that begins with E, while the
			// others begin with G, I, S or V.
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1101, Name = "G-CAFFE ES7" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1102, Name = "G-CAFFE ED7" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1103, Name = "Instant IN7" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1104, Name = "G-Drink DC6" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1105, Name = "G-Drink DM6" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1106, Name = "G-Drink DM9" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1107, Name = "G-Drink DR6" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1108, Name = "G-Drink DR9" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1109, Name = "G-Drink DV9" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1110, Name = "EVOLUTION EV8" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1111, Name = "G-SNACK SDX" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1112, Name = "G-SNACK SMX" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1113, Name = "G-SNACK SC6" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1114, Name = "G-SNACK SC8" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1115, Name = "G-SNACK SM6" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1116, Name = "G-SNACK SM8" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1117, Name = "G-SNACK BUDGET BS8" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1118, Name = "Vendo 811" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Hongbaoshi, Id = 1119, Name = "Superstack 217-6" });
			// FAS, Sielaff, Automatico, Rheavendors, Fastsnacks and Unicora each have a single
			// model, so a lookup for any of them returns a one-element list.
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.FAS, Id = 1201, Name = "Spengler SL 100" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Sielaff, Id = 1301, Name = "LVP-550" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Datakill, Id = 1401, Name = "D720 10G" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Datakill, Id = 1402, Name = "D720 6G" });
			// These names are written in Cyrillic. Sorting uses culture-aware string comparison,
			// so their order among themselves follows the current culture's rules for that script.
			// Every name in this manufacturer's block is Cyrillic, so a result for it never mixes
			// them with Latin names.
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.BistopVending, Id = 1501, Name = "Копиркин HP Оптима" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.BistopVending, Id = 1502, Name = "Копиркин HP Принт" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.BistopVending, Id = 1503, Name = "Копиркин HP Профи" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.BistopVending, Id = 1504, Name = "Газировкин" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.BistopVending, Id = 1505, Name = "Бахилкин" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SandenVendo, Id = 1601, Name = "S10" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SandenVendo, Id = 1602, Name = "S11" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SandenVendo, Id = 1603, Name = "S20" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SandenVendo, Id = 1604, Name = "S30" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SandenVendo, Id = 1605, Name = "S31" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SandenVendo, Id = 1606, Name = "S32" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SandenVendo, Id = 1607, Name = "S33 Smart"});
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.SandenVendo, Id = 1608, Name = "SK34 Twin" });
			// The same name appears under BistopVending at 1504. The two entries differ by Id and
			// by manufacturer, and because the find method filters by a single manufacturer, one
			// result never contains both.
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Automatico, Id = 1701, Name = "Газировкин" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Rheavendors, Id = 1801, Name = "6112" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Fastsnacks, Id = 1901, Name = "RVV-500" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Broketa, Id = 2001, Name = "City" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Broketa, Id = 2002, Name = "Novara" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Broketa, Id = 2003, Name = "Veneto" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Broketa, Id = 2004, Name = "Zensia" });
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Unicora, Id = 2101, Name = "UV Coins" });
			// Entry filed under Unknown, given its own block at 25501 (25501 / 100 = 255) so its
			// Id stays apart from the other blocks. Asking for Unknown returns this one model
			// only.
			VendingMachines.Add(new VendingMachine{ Manufacturer = VendingMachineManufacturerEnum.Unknown, Id = 25501, Name = "Неизвестная" });
		}


		/// <summary>
		/// Returns the models of one manufacturer, sorted by Name. A manufacturer with no entries
		/// here, including an enum value cast from a number not used above, gives an empty list
		/// rather than null. Each call builds a new list, so callers may sort, add to or remove
		/// from it without changing the catalog.
		/// </summary>
		public static List<VendingMachine> FindVendingMachinesByManufacturer(VendingMachineManufacturerEnum manufacturer)
		{
			// Where scans the whole shared list on every call and keeps the matches; OrderBy then
			// sorts them with the default string comparer, which is culture-sensitive, so the
			// order of the same entries can change with the current culture. OrderBy is stable, so
			// entries with equal names keep the order in which they were added. ToList then builds
			// the separate list that the caller receives.
			return VendingMachines.Where(x => x.Manufacturer == manufacturer).OrderBy(x => x.Name).ToList<VendingMachine>();
		}
	}
}
