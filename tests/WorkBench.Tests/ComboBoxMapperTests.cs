/*
 * Exercises ComboBoxMapper, which ties each display text to one or more values and fills a
 * WinForms ComboBox with those texts. The tests check that an item is found by any of its values
 * and reads back as its first value. They also cover selecting by value, the null selection after
 * clearing or after an unknown value, and refilling the combo box without repeating items. Each
 * test creates and disposes its own ComboBox, so no state is shared between tests.
 */
using System.Windows.Forms;
using WorkBench.DataClasses;
using WorkBench.UI.Configurator;
using Xunit;

namespace WorkBench.Tests
{
	public class ComboBoxMapperTests
	{
		[Fact]
		public void ItemWithSeveralValues_IsFoundByAnyOfThem_AndReadsAsItsFirst()
		{
			using (ComboBox cmb = new ComboBox())
			{
				ComboBoxMapper<SensorRange> map = new ComboBoxMapper<SensorRange>(cmb);
				map.AddItem("0-20mA", SensorRange.mA_0to20, SensorRange.mA_0to20_flowRate);
				map.AddItem("4-20mA", SensorRange.mA_4to20, SensorRange.mA_4to20_flowRate);
				map.AddItem("ACCS-420", SensorRange.Current_420_100, SensorRange.Current_420_150, SensorRange.Current_420_200);

				// Index 1 is the second item added, and it is found by its second value, not only
				// by its first.
				Assert.Equal(1, map.GetItemIndexOf(SensorRange.mA_4to20_flowRate));
				Assert.Equal(2, map.GetItemIndexOf(SensorRange.Current_420_150));
				Assert.True(map.ContainsType(SensorRange.mA_0to20_flowRate));
				Assert.False(map.ContainsType(SensorRange.V_0to10_flowRate));
				// -1 means that no item carries the value.
				Assert.Equal(-1, map.GetItemIndexOf(SensorRange.V_0to10));

				// The index is set on the control itself, not through the mapper, and selectedItem
				// still follows it.
				cmb.SelectedIndex = map.GetItemIndexOf(SensorRange.mA_4to20_flowRate);
				// The item was found by mA_4to20_flowRate but reads back as its first value,
				// mA_4to20.
				Assert.Equal(SensorRange.mA_4to20, map.selectedItem);
				// GetSpecificItemType(item, n) gives the nth value of an item, so item 2, position
				// 2 is the third of the three ACCS-420 values.
				Assert.Equal(SensorRange.Current_420_200, map.GetSpecificItemType(2, 2));
			}
		}

		[Fact]
		public void Select_ShowsTheTextOfTheItemCarryingTheValue()
		{
			using (ComboBox cmb = new ComboBox())
			{
				ComboBoxMapper<short> map = new ComboBoxMapper<short>(cmb);
				map.AddItem("Never", 0);
				map.AddItem("1 hour", 60);
				map.AddItem("Once a day at ...", 1440);

				// The shown text is looked up from the value 60, not from an index.
				map.Select(60);
				Assert.Equal("1 hour", cmb.Text);
				Assert.Equal((short)60, map.selectedItem);
				// For an item with a single value, position 0 is that value.
				Assert.Equal((short)1440, map.GetSpecificItemType(2, 0));
			}
		}

		[Fact]
		public void NoSelection_IsNull_AfterClearOrAnUnknownValue()
		{
			using (ComboBox cmb = new ComboBox())
			{
				ComboBoxMapper<SensorType> map = new ComboBoxMapper<SensorType>(cmb);
				// A new mapper with no items reports that nothing is selected.
				Assert.True(map.SelectedItemIsNull);

				map.AddItem("mA", SensorType.mA);
				map.AddItem("VDC", SensorType.V);
				map.Select(SensorType.V);
				Assert.False(map.SelectedItemIsNull);

				// Selecting a value that no item carries clears the selection instead of keeping
				// the earlier one.
				map.Select(SensorType.TC);
				Assert.True(map.SelectedItemIsNull);

				map.Select(SensorType.mA);
				// ClearItems empties both the mapper and the ComboBox and drops the selection.
				map.ClearItems();
				Assert.True(map.SelectedItemIsNull);
				Assert.Empty(cmb.Items);
				Assert.False(map.ContainsType(SensorType.mA));
			}
		}

		[Fact]
		public void AddItemsToCombobox_RefillsWithoutRepeatingItems()
		{
			using (ComboBox cmb = new ComboBox())
			{
				ComboBoxMapper<SensorRange> map = new ComboBoxMapper<SensorRange>(cmb);
				map.ClearItems();
				map.AddItem("Pt100 - 0.01 resolution", SensorRange.PT100_2dp);
				map.AddItem("Pt1000 - 0.01 resolution", SensorRange.PT1000_2dp);
				map.AddItemsToCombobox();
				// The second call must leave two entries, not four, so the list is refilled rather
				// than appended to.
				map.AddItemsToCombobox();

				Assert.Equal(new object[] { "Pt100 - 0.01 resolution", "Pt1000 - 0.01 resolution" }, new object[] { cmb.Items[0], cmb.Items[1] });
				Assert.Equal(2, cmb.Items.Count);
			}
		}
	}
}
