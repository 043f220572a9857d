/*
 * A single-choice question, plus an empty summary base type and its summary element subtypes.
 * SelectElement clears every element and selects the chosen one. With CanUnselect set, picking the
 * element that is already selected toggles it off instead.
 */
using System.Linq;

namespace core2
{
	public class OoSelectItem : OoBaseSelectItem
	{
		public bool CanUnselect = false;

		public OoBaseSelectableElement SelectedElement => SelectableList?.FirstOrDefault(item => item.Selected);

		public override void SelectElement(OoBaseSelectableElement element)
		{
			if (CanUnselect)
			{
				// Compares by reference with the first selected element.
				if (SelectableList.FirstOrDefault(item => item.Selected) == element)
				{
					element.Selected = !element.Selected;
					return;
				}
			}

			SelectableList.ForEach(item => item.Selected = false);
			element.Selected = true;
		}

		public override bool IsCompleted()
		{
			return SelectedElement != null;
		}

		public override OoQuestionItem Clone()
		{
			OoSelectItem clone = CloneInto(new OoSelectItem());
			// Copied explicitly so the clone keeps the same unselect behavior.
			clone.CanUnselect = CanUnselect;
			return clone;
		}

		public override string[] GetResponseValues()
		{
			// Always holds one entry: the label for city lists, otherwise the identifier. The
			// entry is null when nothing is selected.
			var ret = new string[1];
			ret[0] = ListType == OoSelectItemListTypeMenu.City ? SelectedElement?.GetValueLabel() : SelectedElement?.GetIdentifier();
            return ret;
		}
	}

	public class OoSummaryElement
	{
	}

	public class OoSummaryTitle : OoSummaryElement
	{
		public string Title;
	}

	public class OoSummaryEditElement : OoSummaryElement
	{
		public string Title;
		public string Value;
		public OoQuestionViewModel Question;
	}

	public class OoSummaryStub : OoSummaryElement
	{
	}

	public class OoSummaryHeadingElement : OoSummaryElement
	{
		public string Title;
		public string BigTitle;
	}
}
