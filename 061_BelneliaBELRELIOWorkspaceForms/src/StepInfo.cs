/*
 * Holds one step's parallel arrays of ids, selection texts and items, and loads them into a
 * ListView as one row per index, tagging each row with its item.
 */
using System;
using System.Windows.Forms;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	public class StepInfo
	{
		private string stepName;
		private int stepNumber;
		private int[] ids;
		private string[] selections;
		private object[] items;
		private string currentRefString;

		public StepInfo(string stepName, int stepNumber, int[] ids, string[] selections, Array items, 
			string currentRefString)
		{
			// LoadSelectionList reads all three arrays by the same index, so unequal lengths are
			// rejected here.
			if (ids.Length != selections.Length || selections.Length != items.Length)
				throw new ArgumentException("Array argument lengths must match", "ids, selections, items");

			this.stepName = stepName;
			this.stepNumber = stepNumber;
			this.ids = ids;
			// A value-type array such as int[] fails this cast, while a string[] passes.
			this.items = (object[])items;
			this.selections = selections;
			this.currentRefString = currentRefString;
		}

		public int StepNumber
		{
			get{return stepNumber;}
		}

		public string StepName
		{
			get{return stepName;}
		}

		public string CurrentRefString
		{
			get{return currentRefString;}
		}

		public void LoadSelectionList(ListView lv)
		{
			string[] strings = new string[2];

			// Clearing first means reloading replaces the rows rather than appending them.
			lv.Items.Clear();
			for(int i = 0; i < ids.Length; i++)
			{
				strings[0] = ids[i].ToString();
				strings[1] = selections[i];
				ListViewItem item = new ListViewItem(strings);
				item.Tag = items[i];
				lv.Items.Add(item);
			}
		}

	}
}
