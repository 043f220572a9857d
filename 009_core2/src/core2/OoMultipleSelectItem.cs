/*
 * A multiple-choice question where each selection toggles an element. It counts as completed once
 * at least one element is selected, and its responses are taken from the selected elements' labels
 * or identifiers.
 */
using System.Collections.Generic;
using System.Linq;

namespace core2
{
	public class OoMultipleSelectItem: OoBaseSelectItem
	{
        /// <summary>
        /// Recomputed on every access, and null when SelectableList is null.
        /// </summary>
        public List<OoBaseSelectableElement> SelectedElements => SelectableList?.FindAll(item => item.Selected);

		public override void SelectElement(OoBaseSelectableElement element)
		{
			element.Selected = !element.Selected;
		}

		public override bool IsCompleted()
		{
			return (SelectedElements != null && SelectedElements.Count > 0);
		}

		/// <summary>
		/// The labels of the selected elements, comma-separated; empty when nothing is selected.
		/// </summary>
		public string GetResponsesText()
		{
			// Labels come from GetValueLabel, while GetResponseValues uses the identifiers.
			return SelectedElements == null ? string.Empty : string.Join(", ", SelectedElements.Select(item => item.GetValueLabel()));
		}

		public override OoQuestionItem Clone()
		{
			return CloneInto(new OoMultipleSelectItem());
		}

		public override string[] GetResponseValues()
		{
		    return SelectedElements.Select(item => item.GetIdentifier()).ToArray();
		}

	}
}
