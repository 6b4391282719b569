/*
 * Builds a product-code picker from four drop-down lists, filled from the ProductInfo list of
 * supported devices and from the generation, power supply and port type enums. The list of devices
 * is kept in the same order as the product box's items, so a selected index names a device. Each
 * change of selection recomputes the code label and enables OK only when all four boxes have a
 * value. Choosing a product also sets the generation box from that device's generation text. OK
 * builds a new StampProductInfo from the four choices before closing the dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Define.ProductInfo;

namespace Define.ProductPicker
{
	/// <summary>
	/// Lets the user pick the product code to stamp on a device: product, generation, power supply
	/// and port 1 type, showing the code that results. OK stores the choice in stampProductInfo and
	/// closes the hosting form with DialogResult.OK; Cancel closes it with DialogResult.Cancel.
	/// </summary>
	public class ProductPicker : UserControl
	{
		/// <summary>The picked product; on entry a copy of the one passed in.</summary>
		public StampProductInfo stampProductInfo;

		private readonly Define.ProductInfo.ProductInfo productInfo;
		/// <summary>
		/// Holds the devices in the same order as cmbProduct.Items, so cmbProduct.SelectedIndex can
		/// index it directly.
		/// </summary>
		private readonly List<SupportedDevice> devices = new List<SupportedDevice>();

		private ComboBox cmbProduct = new ComboBox();
		private ComboBox cmbGeneration = new ComboBox();
		private ComboBox cmbPowerSupply = new ComboBox();
		private ComboBox cmbPort1 = new ComboBox();
		private Label lblCode = new Label();
		private Button btnOK = new Button();
		private Button btnCancel = new Button();

		/// <param name="current">The product stamped now (may be unset).</param>
		/// <param name="oem">The OEM whose products are offered.</param>
		/// <param name="isToolBox">Offer the ToolBox product list instead of the WorkBench one.</param>
		public ProductPicker(StampProductInfo current, OEM_Comp oem, bool isToolBox)
		{
			productInfo = new Define.ProductInfo.ProductInfo(isToolBox ? SoftwareType.TOOLBOX : SoftwareType.WORKBENCH, oem);
			stampProductInfo = current == null ? new StampProductInfo() : new StampProductInfo(current);

			Size = new Size(360, 230);
			// Each AddRow moves y down 32 pixels, so rows sit at 12, 44, 76 and 108, and the code
			// label lands at 144.
			int y = 12;
			AddRow("Product", cmbProduct, ref y);
			AddRow("Generation", cmbGeneration, ref y);
			AddRow("Power supply", cmbPowerSupply, ref y);
			AddRow("Port 1", cmbPort1, ref y);

			lblCode.Location = new Point(12, y + 4);
			lblCode.Size = new Size(336, 20);
			Controls.Add(lblCode);

			btnOK.Text = "OK";
			btnCancel.Text = "Cancel";
			btnOK.Size = btnCancel.Size = new Size(80, 26);
			// With the 360 by 230 size, Cancel sits at (268, 192) and OK at (178, 192).
			btnCancel.Location = new Point(Width - 92, Height - 38);
			btnOK.Location = new Point(btnCancel.Left - 90, Height - 38);
			btnOK.Click += btnOK_Click;
			btnCancel.Click += btnCancel_Click;
			Controls.Add(btnOK);
			Controls.Add(btnCancel);

			foreach (SupportedDevice d in productInfo.supportedDevices)
			{
				devices.Add(d);
				cmbProduct.Items.Add(d.name + " (" + d.productCode + (d.generation != "" ? " " + d.generation : "") + ")");
			}
			foreach (DeviceGeneration g in Enum.GetValues(typeof(DeviceGeneration))) cmbGeneration.Items.Add(g);
			foreach (PowerSupplyType p in Enum.GetValues(typeof(PowerSupplyType))) cmbPowerSupply.Items.Add(p);
			foreach (PortType p in Enum.GetValues(typeof(PortType))) cmbPort1.Items.Add(p);

			// FindIndex gives -1 when no device has the stored type, which leaves the product box
			// unselected and OK disabled.
			cmbProduct.SelectedIndex = devices.FindIndex(d => d.type == stampProductInfo.deviceType);
			cmbGeneration.SelectedItem = stampProductInfo.deviceGeneration;
			cmbPowerSupply.SelectedItem = stampProductInfo.powerSupply;
			if (stampProductInfo.listPortTypes.Count > 0)
			{
				cmbPort1.SelectedItem = stampProductInfo.listPortTypes[0];
			}

			// Handlers are attached only after the initial values are set, so loading them does
			// not run Selection_Changed; ShowCode is then called once by hand.
			cmbProduct.SelectedIndexChanged += Selection_Changed;
			cmbGeneration.SelectedIndexChanged += Selection_Changed;
			cmbPowerSupply.SelectedIndexChanged += Selection_Changed;
			cmbPort1.SelectedIndexChanged += Selection_Changed;
			ShowCode();
		}

		void AddRow(string caption, ComboBox combo, ref int y)
		{
			Label label = new Label { Text = caption, Location = new Point(12, y + 3), Size = new Size(100, 20) };
			combo.DropDownStyle = ComboBoxStyle.DropDownList;
			combo.Location = new Point(120, y);
			combo.Size = new Size(228, 21);
			Controls.Add(label);
			Controls.Add(combo);
			y += 32;
		}

		bool IsComplete
		{
			get
			{
				// The casts in ShowCode and btnOK_Click need every box to have an item; an
				// unselected box would yield null, which cannot be cast to an enum.
				return cmbProduct.SelectedIndex >= 0 && cmbGeneration.SelectedIndex >= 0 &&
					   cmbPowerSupply.SelectedIndex >= 0 && cmbPort1.SelectedIndex >= 0;
			}
		}

		void Selection_Changed(object sender, EventArgs e)
		{
			// Picking a product brings in its generation.
			if (sender == cmbProduct && cmbProduct.SelectedIndex >= 0)
			{
				DeviceGeneration g;
				string gen = devices[cmbProduct.SelectedIndex].generation;
				// Generation text is parsed ignoring case; empty or unparsable text selects
				// DeviceGeneration.NULL.
				cmbGeneration.SelectedItem = (gen != "" && Enum.TryParse(gen, true, out g)) ? g : DeviceGeneration.NULL;
			}
			ShowCode();
		}

		void ShowCode()
		{
			btnOK.Enabled = IsComplete;
			lblCode.Text = IsComplete
				? "Code: " + productInfo.GetFullStampableProductCode_Zens(devices[cmbProduct.SelectedIndex].type,
					(PowerSupplyType)cmbPowerSupply.SelectedItem, (PortType)cmbPort1.SelectedItem,
					(DeviceGeneration)cmbGeneration.SelectedItem)
				: "";
		}

		void btnOK_Click(object sender, EventArgs e)
		{
			if (!IsComplete)
			{
				return;
			}
			stampProductInfo = new StampProductInfo(devices[cmbProduct.SelectedIndex].type,
				(PowerSupplyType)cmbPowerSupply.SelectedItem, (PortType)cmbPort1.SelectedItem,
				(DeviceGeneration)cmbGeneration.SelectedItem, true);
			CloseForm(DialogResult.OK);
		}

		void btnCancel_Click(object sender, EventArgs e)
		{
			CloseForm(DialogResult.Cancel);
		}

		void CloseForm(DialogResult result)
		{
			// FindForm is null when the control is not on a form; then nothing closes, although OK
			// has already replaced stampProductInfo.
			Form form = FindForm();
			if (form != null)
			{
				form.DialogResult = result;
				form.Close();
			}
		}
	}
}
