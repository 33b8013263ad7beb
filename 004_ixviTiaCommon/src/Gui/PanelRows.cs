using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ixviTia.Common.Gui
{
	/// <summary>
	/// Lays out a panel as rows of a caption, a field and its unit, from top to bottom.
	/// </summary>
	public class PanelRows
	{
		private readonly Control owner;
		private readonly int left;
		private readonly int captionWidth;
		public int Top;

		public PanelRows(Control owner, int left, int top, int captionWidth)
		{
			this.owner = owner;
			this.left = left;
			this.Top = top;
			this.captionWidth = captionWidth;
		}

		/// <summary>
		/// Adds a row; the field keeps its width. Returns the unit's label, null without a unit.
		/// </summary>
		public Label Add(string caption, Control field, string unit)
		{
			this.AddLabel(caption, this.left, this.captionWidth);
			field.Location = new Point(this.left + this.captionWidth, this.Top);
			this.owner.Controls.Add(field);
			Label unitLabel = unit == null ? null : this.AddLabel(unit, field.Right + 6, 120);
			this.Top += 27;
			return unitLabel;
		}

		/// <summary>
		/// Adds a bold heading over the next rows.
		/// </summary>
		public Label Heading(string text)
		{
			this.Top += 6;
			Label label = this.AddLabel(text, this.left, 400);
			label.Font = new Font(label.Font, FontStyle.Bold);
			this.Top += 22;
			return label;
		}

		private Label AddLabel(string text, int x, int width)
		{
			Label label = new Label { Text = text, Location = new Point(x, this.Top + 4), Size = new Size(width, 17) };
			this.owner.Controls.Add(label);
			return label;
		}
	}

	/// <summary>
	/// Moves the entries of the default values (AddValue, ListValue) in and out of combo boxes.
	/// </summary>
	public static class ComboValues
	{
		public static ComboBox Create(IEnumerable<AddValue> values, int width)
		{
			ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = width };
			foreach (AddValue value in values)
				combo.Items.Add(value);
			if (combo.Items.Count > 0)
				combo.SelectedIndex = 0;
			return combo;
		}

		/// <summary>
		/// Selects the entry with this id; without one the selection stays.
		/// </summary>
		public static void Select(ComboBox combo, long? id)
		{
			foreach (AddValue value in combo.Items)
				if (id.HasValue && value.id == id.Value)
					combo.SelectedItem = value;
		}

		public static long? SelectedId(ComboBox combo)
		{
			AddValue value = combo.SelectedItem as AddValue;
			return value == null ? (long?)null : value.id;
		}
	}
}
