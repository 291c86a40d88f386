// Stand-in for the radio maker's numeric spin box (BFDX.Windows.Forms), which is not in the sources: a
// NumericUpDown that shows MaximumText at its top value and MinimumText at its bottom value, when they are set.
using System.Windows.Forms;

namespace BFDX.Windows.Forms
{
	public class ExNumericUpDown : NumericUpDown
	{
		private string maximumText;

		private string minimumText;

		/// <summary>Whether the value steps from the minimum by the increment.</summary>
		public bool Arithmetic { get; set; }

		public string MaximumText
		{
			get { return maximumText; }
			set { maximumText = value; UpdateEditText(); }
		}

		public string MinimumText
		{
			get { return minimumText; }
			set { minimumText = value; UpdateEditText(); }
		}

		protected override void UpdateEditText()
		{
			if (Value == Maximum && !string.IsNullOrEmpty(maximumText))
			{
				Text = maximumText;
			}
			else if (Value == Minimum && !string.IsNullOrEmpty(minimumText))
			{
				Text = minimumText;
			}
			else
			{
				base.UpdateEditText();
			}
		}
	}
}
