/*
 * Plain data objects that describe the rows of lists; each derives from ListItem, which carries an
 * internal rank and cell type. Most classes only hold display text, images, flags and callbacks.
 * The TaggedItem branch adds a number and a visibility flag that constructors pass down the chain,
 * often with -1 when no number is supplied. Beside these sit PriceDisplay, which picks one of
 * several price labels and pushes its text and colour to a sink, a TreeNode family for expandable
 * trees, and FilterItem with helpers that pick the active filters out of a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2;
using System.Drawing;

/// <summary>
/// Base for rows that react to activation; GenericItem, AccountItem, DateActionItem and
/// AmountActionItem inherit OnActivate from it.
/// </summary>
internal abstract class ActionListItem : ListItem
{
    public Action OnActivate;
}

/// <summary>
/// Root of the numbered branch. Every constructor below passes its number and visibility down to
/// here, and subclasses that take no number pass -1.
/// </summary>
class TaggedItem : ListItem
{
    public int Number;
    public bool IsVisible;

    public TaggedItem(int number, bool isVisible = true)
    {
        this.Number = number;
        this.IsVisible = isVisible;
    }
}

class TextItem : TaggedItem
{
    public string Text;

    /// <summary>
    /// Text rows never carry a number: -1 is passed up whatever the caller supplies.
    /// </summary>
    public TextItem(string text, bool isVisible = true)
        : base(-1, isVisible)
    {
        this.Text = text;
    }
}
class DefaultTextItem : TextItem
{
    public DefaultTextItem(string text, bool isVisible = true)
        : base(text, isVisible)
    {
    }
}

class TitledItem : TaggedItem
{
    public string Title;

    /// <summary>
    /// Leaves Title null; only the other constructor sets it.
    /// </summary>
    public TitledItem(int number, bool isVisible = true)
        : base(number, isVisible)
    {
    }
    public TitledItem(string title, int number = -1, bool isVisible = true)
        : base(number, isVisible)
    {
        this.Title = title;
    }
}
/// <summary>
/// Lines starts as an empty list, so callers can append to it right after construction.
/// </summary>
sealed class LinesItem : TitledItem
{
    public List<String> Lines;
    public Action Callback;
    public LinesItem(String title, Action callback, int number, bool isVisible = true)
        : base(title, number, isVisible)
    {
        Lines = new List<String>();
        this.Callback = callback;
    }
}

class ToggleItem : TaggedItem
{
    public string Caption;
    public string Description;

    /// <summary>
    /// Virtual so that PaymentToggleItem can read the checked state from its payment parameter
    /// instead of the stored value.
    /// </summary>
    public virtual bool IsToggleChecked { get; set; }

    public Action<bool> ToggleChanged;

    /// <summary>
    /// The number is fixed at -1. IsToggleChecked is assigned through the virtual property, so in a
    /// subclass the override's setter runs here.
    /// </summary>
    public ToggleItem(string caption, string description, bool isChecked, Action<bool> toggleChanged, bool isVisible = true)
        : base(-1, isVisible)
    {
        Caption = caption;
        Description = description;
        IsToggleChecked = isChecked;
        ToggleChanged = toggleChanged;
    }
}
class ToggleItemDefault : ToggleItem
{
    public ToggleItemDefault(string caption, string description, bool isChecked, Action<bool> toggleChanged, bool isVisible = true)
        : base(caption, description, isChecked, toggleChanged, isVisible)
    {
    }
}

class KeyedItem : TaggedItem
{
    public string Key;

    public KeyedItem(string key, int number = -1, bool isVisible = true)
        : base(number, isVisible)
    {
        this.Key = key;
    }
}
class LabeledItem : TaggedItem
{
    public string Label, Hint;

    public LabeledItem(string label, string hint, int number, bool isVisible = true)
        : base(number, isVisible)
    {
        this.Label = label;
        this.Hint = hint;
    }
}
/// <summary>
/// Rank here is a text callback held in _actionTxt, and it hides the integer Rank inherited from
/// ListItem. Code that uses this type sees the callback. Callback wraps _actionBtn in the same way.
/// </summary>
class ImageActionItem2 : TaggedItem
{
    public string Subtitle;
    public string Detail;

    public SImages Image;
    public String Badge;
    Action<String> _actionTxt;
    Action _actionBtn;
    public int Rank2;
    public Action<String> Rank { get { return this._actionTxt; } set { this._actionTxt = value; } }
    public Action Callback { get { return this._actionBtn; } set { this._actionBtn = value; } }
    public Action<String> TextChanged;

    /// <summary>
    /// Short form: forwards to the full constructor with no callback and with Rank2 set to -1.
    /// </summary>
    public ImageActionItem2(string subtitle, string detail, SImages image = SImages.Undefined, int number = -1, bool isVisible = true)
        : this(subtitle, detail, number, null, image, -1, isVisible)
    {
    }

    public ImageActionItem2(string subtitle, string detail, int number, Action callback, SImages image, int rank2, bool isVisible = true)
        : base(number, isVisible)
    {
        this.Subtitle = subtitle;
        this.Detail = detail;
        this.Callback = callback;
        this.Image = image;
        this.Rank2 = rank2;
    }
}
/// <summary>
/// Adds nothing and uses the short constructor of ImageActionItem2; ImageActionItemExtended and
/// ImageActionItemBasic do the same.
/// </summary>
class ImageActionItemDefault : ImageActionItem2
{
    public ImageActionItemDefault(string subtitle, string detail, SImages image = SImages.Undefined, int number = -1, bool isVisible = true)
        : base(subtitle, detail, image, number, isVisible)
    {
    }
}
class ImageActionItemExtended : ImageActionItemDefault
{
    public ImageActionItemExtended(string subtitle, string detail, SImages image = SImages.Undefined, int number = -1, bool isVisible = true)
        : base(subtitle, detail, image, number, isVisible)
    {
    }
}

/// <summary>
/// The constructor sets only Title and StartDate, so EndDate and CreatedDate keep default(DateTime)
/// until assigned. Rank is again a callback, this time taking a DateTime, and it hides the
/// inherited integer Rank.
/// </summary>
class DateItem : TaggedItem
{
    public string Title;
    public DateTime StartDate, EndDate, CreatedDate;

    public Action<DateTime> Rank { get { return this.rank; } set { this.rank = value; } }
    private Action<DateTime> rank;
    public Action<DateTime> DateChanged;

    public DateItem(string title, DateTime date, int number, bool isVisible = true)
        : base(number, isVisible)
    {
        this.Title = title;
        this.StartDate = date;
    }

}
/// <summary>
/// Uses the full ImageActionItem2 constructor with no callback, no image and Rank2 -1, and adds
/// only the identifier.
/// </summary>
class IdItem : ImageActionItem2
{
    public ID Identifier;

    public IdItem(ID identifier, string subtitle, string detail, int number, bool isVisible = true)
        : base(subtitle, detail, number, null, SImages.Undefined, -1, isVisible)
    {
        Identifier = identifier;
    }
}

sealed class AccountAddressItem : AccountAddressData
{
    public string Address;

    /// <summary>
    /// This constructor takes country after checkedChanged but passes it to the base right after
    /// city, ahead of the editable and checked arguments. The second constructor passes no editable
    /// or checked state at all.
    /// </summary>
    public AccountAddressItem(String title, String name, String street, CDUTypeAccountAddress addressType, String city, bool isEditable, bool isChecked, Action<bool> checkedChanged, String country, String address, bool isVisible = true)
        : base(title, name, street, addressType, city, country, isEditable, isChecked, checkedChanged, isVisible)
    {
        this.Address = address;
    }
    public AccountAddressItem(String title, String name, String street, CDUTypeAccountAddress addressType, String city, String country, string address, bool isVisible = true)
        : base(title, name, street, addressType, city, country, isVisible)
    {
        this.Address = address;
    }
}

sealed class EmptyItem : ListItem
{
}

/// <summary>
/// With no colour given the row is Gray. Visibility stays at LabeledItem's default of true in both
/// constructors.
/// </summary>
class ColoredItem2 : LabeledItem
{
    public SColors Color;

    public ColoredItem2(String label, String hint, int number = -1)
        : base(label, hint, number)
    {
        this.Color = SColors.Gray;
    }
    public ColoredItem2(String label, String hint, SColors color, int number = -1)
        : base(label, hint, number)
    {
        this.Color = color;
    }
}
class ToggleItemPlain : ToggleItem
{
    public ToggleItemPlain(String caption, String description, bool isChecked, Action<bool> toggleChanged, bool isVisible = true)
        : base(caption, description, isChecked, toggleChanged, isVisible)
    {
    }
}
/// <summary>
/// Fixes the number at -1.
/// </summary>
class DateItemDefault : DateItem
{
    public DateItemDefault(String title, DateTime date, bool isVisible = true)
        : base(title, date, -1, isVisible)
    {
    }
}
class ImageActionItemBasic : ImageActionItem2
{
    public ImageActionItemBasic(String subtitle, String detail, SImages image = SImages.Undefined, int number = -1, bool isVisible = true)
        : base(subtitle, detail, image, number, isVisible)
    {
    }
}

/// <summary>
/// Holds a set of price labels and a current index. Select pushes the chosen label's text and
/// colour to the sink registered with UseSink. Both methods return this, so calls can be chained.
/// </summary>
class PriceDisplay
{
    public String Text
    {
        get { return this.text; }
        set { this.text = value; }
    }
    public PriceDisplay.IValueTarget Source { get; private set; }
    public int Offset { get; private set; }
    public int Index { get; private set; }

    String text;
    PriceLabel[] labels;

    public PriceDisplay(PriceLabel[] pLabels, int pOffset, int pIndex)
    {
        labels = pLabels;
        Offset = pOffset;
        Index = pIndex;
    }

    /// <summary>
    /// Stores the target in Source. It has to be set before Select is called with a position that
    /// has a label, because Select calls it directly.
    /// </summary>
    public PriceDisplay UseSink(IValueTarget target)
    {
        Source = target;

        return this;
    }


    /// <summary>
    /// Makes the label at the position the current one and shows it on the sink.
    /// </summary>
    public PriceDisplay Select(int position)
    {
        // Index is updated even when no label exists at that position. With three labels,
        // Select(3) sets Index to 3, shows nothing, and HasSelectedLabel then returns false.
        // Select(1) shows labels[1].
        Index = position;
        if (HasLabel(position))
        {
            Source.SetValue(labels[position].Text, labels[position].Color);
        }
        return this;
    }

    public bool HasSelectedLabel() => HasLabel(Index);

    /// <summary>
    /// False when the array is null or when the position is at or past its length.
    /// </summary>
    bool HasLabel(int position)
    {
        return labels != null && position < labels.Length;
    }

    internal class PriceLabel
    {
        public String Text;

        /// <summary>
        /// The text comes from Amount.GetPretty. The colour is Green when IsPositive is true and
        /// Red otherwise.
        /// </summary>
        public PriceLabel(Amount amount)
        {
            Text = amount.GetPretty();
            Color = (amount.IsPositive() ? SColors.Green : SColors.Red);
        }
        /// <summary>
        /// Wraps the number and currency in an Amount and reuses the constructor above.
        /// </summary>
        public PriceLabel(double value, String currency)
            : this(new Amount(value, currency))
        {
        }

        SColors color;
        public SColors Color
        {
            get { return this.color; }
            set { this.color = value; }
        }
    }
    /// <summary>
    /// Receives the selected label's text and colour.
    /// </summary>
    public interface IValueTarget
    {
        void SetValue(String pValue, SColors pRGBColor);
    }
}
/// <summary>
/// Node of an expandable tree: a depth level, a name, an expanded flag and a list of child nodes.
/// </summary>
class TreeNode
{
    int level;
    public int Level
    {
        get { return this.level; }
        set { this.level = value; }
    }
    public String Name
    {
        get { return this.name; }
        set { this.name = value; }
    }

    String name;

    public bool IsExpanded
    {
        get { return this.expanded; }
        set { this.expanded = value; }
    }
    bool expanded;
    public List<TreeNode> Children
    {
        get { return this.children; }
        set { this.children = value; }
    }
    List<TreeNode> children;
    public int ChildCount
    {
        // Children can be set to null through its setter, so the count treats null as zero.
        get { return ((this.Children == null) ? 0 : this.Children.Count); }
    }

    /// <summary>
    /// Starts with an empty child list. Subclasses with parameterless constructors reach this
    /// constructor implicitly and get the list too.
    /// </summary>
    public TreeNode()
    {
        Children = new List<TreeNode>();
    }

    public TreeNode(int level, String name, bool isExpanded) : this()
    {
        Level = level;
        Name = name;
        IsExpanded = isExpanded;
    }

    /// <summary>
    /// Returns null instead of throwing when the list is null or the index is at or past its end.
    /// </summary>
    public TreeNode GetChild(int index)
    {
        if (Children != null && Children.Count > index)
            return Children[index];

        return null;
    }

}
class TreeNodeEmpty : TreeNode
{
    public TreeNodeEmpty()
    {
    }
}
class TreeNodeWithValue : TreeNode
{
    public TreeNodeWithValue(int level, String name, bool isExpanded)
        : base(level, name, isExpanded)
    {
    }
}
/// <summary>
/// Tree node with a selection flag, a text value and a Confirm callback that takes a bool and a
/// further bool callback.
/// </summary>
sealed class PromptNode : TreeNode
{
    public bool IsSelected
    {
        get { return this.isSelected; }
        set { this.isSelected = value; }
    }
    bool isSelected;
    public String Value
    {
        get { return this.value; }
        set { this.value = value; }
    }
    String value;
    public Action<bool, Action<bool>> Confirm
    {
        get { return this.confirm; }
        set { this.confirm = value; }
    }
    Action<bool, Action<bool>> confirm;
    public PromptNode()
    {
    }
}

class TreeNodeDefault : TreeNode
{
    public TreeNodeDefault()
    {
    }
}
sealed class FlagNode : TreeNode
{
    public bool IsFlagged
    {
        get { return this.isFlagged; }
        set { this.isFlagged = value; }
    }

    bool isFlagged;

    /// <summary>
    /// Flag nodes are always created collapsed.
    /// </summary>
    public FlagNode(int level, String name, bool isFlagged) : base(level, name, false)
    {
        IsFlagged = isFlagged;
    }
}

namespace core2
{
    /// <summary>
    /// Selectable filter entry. Entries with IsDefault set are skipped by GetActiveFilters and
    /// GetActiveFilterItems even when selected.
    /// </summary>
    public sealed class FilterItem
    {
        private String id;

        public String Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        private String name;

        public String Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        private String details1;

        public String Details1
        {
            get { return this.details1; }
            set { this.details1 = value; }
        }

        private String details2;

        public String Details2
        {
            get { return this.details2; }
            set { this.details2 = value; }
        }

        private bool isSelected;

        public bool IsSelected
        {
            get { return this.isSelected; }
            set { this.isSelected = value; }
        }

        private bool isDefault;

        public bool IsDefault
        {
            get { return this.isDefault; }
            set { this.isDefault = value; }
        }

        /// <summary>
        /// Joins Id and Name: Id "a" and Name "b" give the tag "ab", and a null part adds nothing.
        /// </summary>
        public String Tag { get { return Id + Name; } }

        internal FilterItem() { }
        internal FilterItem(String id, String name, bool isSelected, bool isDefault)
        {
            this.Id = id;
            this.Name = name;
            this.IsSelected = isSelected;
            this.IsDefault = isDefault;
        }

        internal FilterItem(String id, String name, String details1, String details2, bool isSelected = false, bool isDefault = false)
            : this(id, name, isSelected, isDefault)
        {
            this.Details1 = details1;
            this.Details2 = details2;
        }

        /// <summary>
        /// Returns null for a null or empty list, but an empty list when there are filters and none
        /// qualify. For example, entries (A selected), (B selected and default) and (C not
        /// selected) give ["A"].
        /// </summary>
        public static List<String> GetActiveFilters(List<FilterItem> filters)
        {
            if (filters == null || !filters.Any())
            {
                return null;
            }

            var selected = new List<String>();
            filters.ForEach(filter =>
            {
                if (!filter.IsDefault && filter.IsSelected)
                {
                    selected.Add(filter.Id);
                }
            });

            return selected;
        }

        /// <summary>
        /// Same rule as GetActiveFilters, but it returns the FilterItem objects themselves in list
        /// order.
        /// </summary>
        public static List<FilterItem> GetActiveFilterItems(List<FilterItem> filters)
        {
            if (filters == null || !filters.Any())
            {
                return null;
            }

            var selected = new List<FilterItem>();
            filters.ForEach(filter =>
            {
                if (!filter.IsDefault && filter.IsSelected)
                {
                    selected.Add(filter);
                }
            });

            return selected;
        }
    }
}

class PaymentToggleItem : ToggleItem
{
    public SImages Image;
    public PaymentParameter Parameter;

    /// <summary>
    /// The initial checked state is true only when a parameter exists and is enabled; the base
    /// constructor stores it through the overridden setter.
    /// </summary>
    public PaymentToggleItem(string caption, string description, SImages image, PaymentParameter parameter, Action<bool> toggleChanged, bool isHighlighted)
        : base(caption, description, parameter != null && parameter.enabled, toggleChanged)
    {
        this.Image = image;
        this.Parameter = parameter;
        this.IsHighlighted = isHighlighted;
    }

    /// <summary>
    /// The getter ignores the value stored by the setter and reads Parameter.enabled each time; a
    /// null Parameter reads as false.
    /// </summary>
    public override bool IsToggleChecked
    {
        get { return this.Parameter != null && this.Parameter.enabled; }
        set { base.IsToggleChecked = value; }
    }

    public bool IsHighlighted;
}

class CommandItem : ListItem
{
    public ID Id;
    public string Title;
    public bool IsBusy;
    public Action OnCommand;
    public VPOCommandStatusInfo Status;
}

class ProductTypeItem : ListItem
{
    public SImages Image;
    public string Name;
    public string Description;
    public string Code;
    public VPOCommandStatusInfo Status;
    public VPOProductTypeEnum ProductType;
}

class IdActionItem : ListItem
{
    public ID Id;
    public string Title, Subtitle;
    public bool IsSelected;
    public Action<ID> OnSelect;
    public VPOCommandStatusInfo Status;
}
class TitleItem : ListItem
{
    public string Caption;
}
class SubtitleItem : ListItem
{
    public string Caption;
}
class FlaggedTextItem : ListItem
{
    public string Text;
    public bool IsHighlighted;
}
class RequestHistoryItem : ListItem
{
    public string Reference, Date, Status;
    public HistoryOfRequestStatusEnum RequestStatus;
}

class SeparatorItem : ListItem { };
/// <summary>
/// Has two selection callbacks: OnSelectWithItem receives the id, the row and a string, while
/// OnSelect receives only the id. OnAction takes no arguments.
/// </summary>
class ProductCardDataItem : ListItem
{
    public ID Id;
    public SImages Image;
    public string Name, Brand, Description, Price, Currency;
    public int Quantity;
    public string[] Tags;
    public Action<ID, ListItem, string> OnSelectWithItem;
    public Action<ID> OnSelect;
    public Action OnAction;
    public bool IsAvailable;
    public string Status, Footer;
    public VPOProductCardType CardType;
}
class ImageItem2 : ListItem
{
    public SImages Image;
    public string Description;
    public Action OnTap;
}
class IdSelectItem : ListItem
{
    public ID Id;
    public string Description;
    public Action<ID> OnSelect;
}

class HeaderItem : ListItem
{
    public string Header;
}

class AmountItem : ListItem
{
    public string Title, Subtitle;
    public Action OnClick;
    public int Rank3;
    public Amount Amount;
}
class AmountsItem : ListItem
{
    public bool IsHighlighted;
    public string Title, Subtitle;
    public Action OnClick;
    public int Rank4;
    public Amount Amount;
    public Amount[] Amounts;
}
class ActionTextItem : ListItem
{
    public string Title, Address;
    public Action OnClick;
    public int Rank5;
}
class LabelItem : ListItem
{
    public string Text;
}
class DetailItem : ListItem
{
    public int Count;
    public String Label, Value;
}
class ProductCardWrapperItem : ListItem
{
    public ProductCardDataItem Card;
}
class ContentItem : ListItem
{
    public string Content;
}
class PlaceholderItem : ListItem
{
    public string Placeholder;
}

/// <summary>
/// Common base of every row. Rank and CellType are internal, so only code in this assembly can set
/// them.
/// </summary>
public abstract class ListItem
{
    int rank;
    internal int Rank
    {
        get { return this.rank; }
        set { this.rank = value; }
    }
    internal CellTypes CellType;
}

public class PairItem : ListItem
{
    public string Key, Value;
}
/// <summary>
/// Row holding a typed value together with a name and a required flag.
/// </summary>
class GenericItem<T> : ActionListItem
{
    public string Name;
    public bool IsRequired;
    public T Value;
}
class AccountItem : ActionListItem
{
    public string Name;
    public Account Account;
}

class DateActionItem : ActionListItem
{
    public string Name;
    public DateTime Date;
    public bool IsChecked;
}

class AmountActionItem : ActionListItem
{
    public string Name;
    public Amount Amount;
}

/// <summary>
/// OnSelect receives the row itself, so a handler can read and change its flags.
/// </summary>
class SelectableItem : ListItem
{
    public string Name;
    public int Count;
    public bool IsOpen;
    public bool IsSelected;
    public Action<SelectableItem> OnSelect;
}

class NamedItem : ListItem
{
    public string Name;
}

class ColoredImageItem : ListItem
{
    public SImages Image;
    public string Name, Description;
    public SColors Color;
}

/// <summary>
/// Keeps Key and Value from PairItem and adds a headline, a body and a detail type.
/// </summary>
public class NewsItem : PairItem
{
    public string Headline;
    public NewsDetailType DetailType;
    public String Body;
}
