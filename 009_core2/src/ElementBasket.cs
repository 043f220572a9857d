/*
 * Keeps the elements dropped into a circular basket view and lays them out in a grid inside a
 * square centred on the basket. TryDrop and Toggle add or remove an element. They then re-run the
 * layout and recompute the empty, not-empty or full state, which reaches the view and StateChanged
 * only when it changes. Adds and removes report the element's Index through OnItemAdded and
 * OnItemRemoved. Finish empties the basket only when it is full and RaiseDropped has cleared the
 * flag that each accepted add sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using core2;

internal partial class ElementBasket
{
  private readonly float _initialElementSize;
  private bool HasBackUpElements;
  private bool IsResetExecuted;
  private bool IsBasketAnimating;
  private bool IsRollbackAnimating;
  private const int BackupDuration = 3000;

  private List<DraggableElementController> Elements;
  private BasketStates State;
  private ControlVisibility Visibility;

  private IBasketView m_basket;
  public Action<BasketStates> StateChanged;
  private Action<double> m_allocationIn;
  private Action<double> m_allocationOut;
  private Action m_backup;
  private Action m_rollback;

  private int Count { get { return this.Elements.Count; } }
  private bool HasNoElement { get { return this.Count == 0; } }
  /// <summary>
  /// Both the one-row width and the wrapped height must reach AreaWidth. E.g. radius 100, size 40
  /// and spacing 5 give AreaWidth 180 and 4 a row, so the height is 175 at 16 items and 220 at 17,
  /// the first full count.
  /// </summary>
  private bool IsBasketFull { get { return this.GetElementsInRowWidth() >= this.AreaWidth && this.GetElementsInLineHeight() >= this.AreaWidth; } }
  private float AreaWidth { get { return this.Basket.Radius * 2f - 20f; } }
  public IBasketView Basket
  {
    get
    {
      return this.m_basket;
    }
    set
    {
      this.m_basket = value;
    }
  }

  public Action<double> OnItemAdded
  {
    get
    {
      return this.m_allocationIn;
    }
    set
    {
      this.m_allocationIn = value;
    }
  }

  public Action<double> OnItemRemoved
  {
    get
    {
      return this.m_allocationOut;
    }
    set
    {
      this.m_allocationOut = value;
    }
  }

  public Action OnReset
  {
    get
    {
      return this.m_backup;
    }
    set
    {
      this.m_backup = value;
    }
  }

  public Action OnDropped
  {
    get
    {
      return this.m_rollback;
    }
    set
    {
      this.m_rollback = value;
    }
  }

  public ElementBasket(float InitialElementSize)
  {
    this.Elements = new List<DraggableElementController>();
    this._initialElementSize = InitialElementSize;
  }

  public void Finish(Coord pPoint, DraggableElementController pItem)
  {
    this.ClearPending();
    this.OnResetElements();
  }

  public bool TryDrop(Coord pPoint, DraggableElementController pItem)
  {
    this.IsBasketAnimating = false;
    this.IsResetExecuted = false;
    pItem.SetState(DraggableElementState.ENABLED);

    bool Result = this.IsInBasket(pPoint);

    if (Result)
    {
      // Add element in basket
      if (!this.Elements.Contains(pItem))
      {
        // Only an element not yet held is added, so re-dropping a held one inside just re-runs the
        // layout below.
        this.AddItem(pItem);
      }
    }
    else
    {
      // Remove item in basket
      this.RemoveItem(pItem);
    }

    // A drop outside removes a held element; one never held still goes back to its origin, with no
    // OnItemRemoved call.
    this.OnAdaptBasketState();

    this.UpdateBasketState();

    this.Elements.ForEach((i) => i.LowerToBack());

    return Result;
  }

  public bool Toggle(DraggableElementController pItem)
  {
    pItem.SetState(DraggableElementState.ENABLED);
    // Returns whether pItem was held before: true means it was removed, false means an add was
    // tried, which a full basket refuses.
    var Result = this.Elements.Contains(pItem);

    if (!Result) this.AddItem(pItem);
    else this.RemoveItem(pItem);

    this.IsResetExecuted = false;
    this.OnAdaptBasketState();
    this.UpdateBasketState();

    return Result;
  }

  public void RaiseReset()
  {
    this.OnReset();
  }

  public void RaiseDropped()
  {
    this.HasBackUpElements = false;
    this.OnDropped();
  }

  /// <summary>
  /// Call when basket visibility is changing visibility
  /// </summary>
  /// <param name="pVisibility"></param>
  private void OnBasketVisibility(ControlVisibility pVisibility)
  {
    this.Visibility = pVisibility;
    this.Elements.ForEach((i) => i.ApplyVisibility(pVisibility));
  }

  private void BringItemToFront(DraggableElementController pItem)
  {
    var Items = this.Elements.Where((i) => i != pItem).ToList();
    Items.ForEach((i) => i.LowerToBack());
    pItem.RaiseToFront();
  }

  /// <summary>
  /// Add item in basket
  /// </summary>
  /// <param name="pItem"></param>
  private void AddItem(DraggableElementController pItem)
  {
    // The element is added first because IsBasketFull measures the current Count; one that makes
    // the basket full is taken out silently and sent to its origin, and no add is reported.
    this.Elements.Add(pItem);

    if (this.IsBasketFull)
    {
      this.RemoveItem(pItem, true);
      return;
    }

    if (this.OnItemAdded != null)
    {
      this.OnItemAdded(pItem.Index);
    }

    this.HasBackUpElements = true;
  }

  /// <summary>
  /// Remove item from basket
  /// </summary>
  /// <param name="pItem"></param>
  /// <param name="pSilent"></param>
  private void RemoveItem(DraggableElementController pItem, bool pSilent = false)
  {
    // Remove is false for an element not held, so only a real, non-silent removal reports; the
    // element returns to its origin in every case.
    if (this.Elements.Remove(pItem) && !pSilent)
    {
      if (this.OnItemRemoved != null)
      {
        this.OnItemRemoved(pItem.Index);
      }
    }

    pItem.MoveToOrigin();
  }

  /// <summary>
  /// Get sum size per row
  /// </summary>
  /// <returns></returns>
  private float GetElementsInRowWidth()
  {
    var Result = this.Count * this._initialElementSize;

    if (this.Count > 1)
    {
      Result += (this.Count - 1) * LayoutConstants.ElementSpacing;
    }

    return Result;
  }

  private int ElementsPerRow
  {
    // Items fit while n*size + (n-1)*spacing stays within AreaWidth, hence (AreaWidth + spacing) /
    // (size + spacing) floored, e.g. 185/45 gives 4; the floor of 1 keeps row counting from
    // dividing by zero.
    get { return Math.Max(1, (int)((this.AreaWidth + LayoutConstants.ElementSpacing) / (this._initialElementSize + LayoutConstants.ElementSpacing))); }
  }

  /// <summary>
  /// Height of the rows the elements fill across the usable width, e.g. 5 items 3 a row give 2
  /// rows.
  /// </summary>
  private float GetElementsInLineHeight()
  {
    int rows = (this.Count + this.ElementsPerRow - 1) / this.ElementsPerRow;
    return rows * this._initialElementSize + Math.Max(0, rows - 1) * LayoutConstants.ElementSpacing;
  }

  /// <summary>
  /// Lays the held elements out in rows from the top left of the usable area.
  /// </summary>
  private void OnAdaptBasketState()
  {
    float left = this.Basket.BasketCenter.X - this.AreaWidth / 2f;
    float top = this.Basket.BasketCenter.Y - this.AreaWidth / 2f;
    float step = this._initialElementSize + LayoutConstants.ElementSpacing;
    for (int i = 0; i < this.Count; i++)
    {
      // Index i goes to column i % perRow and row i / perRow; e.g. 4 a row and step 45 put index 5
      // at (left + 45, top + 45), and a removal shifts later elements back a slot.
      this.Elements[i].MoveToDestination(new Coord(left + i % this.ElementsPerRow * step, top + i / this.ElementsPerRow * step));
    }
  }

  /// <summary>
  /// The basket is empty, full or holding some elements; a change is shown and reported.
  /// </summary>
  private void UpdateBasketState()
  {
    BasketStates state = this.HasNoElement ? BasketStates.EMPTY : this.IsBasketFull ? BasketStates.FULL : BasketStates.NOT_EMPTY;
    // State starts at the enum's default value; an unchanged state sends nothing.
    if (state == this.State)
    {
      return;
    }
    this.State = state;
    this.Basket.SetState(state);
    this.StateChanged?.Invoke(state);
  }

  /// <summary>
  /// Check if element is droppped in basket
  /// </summary>
  /// <param name="pPoint"></param>
  /// <returns></returns>
  private bool IsInBasket(Coord pPoint)
  {
    return Math.Sqrt(Math.Pow(pPoint.X - this.Basket.BasketCenter.X, 2) + Math.Pow(pPoint.Y - this.Basket.BasketCenter.Y, 2)) <= this.Basket.Radius;
  }

  /// <summary>
  /// Change amount value on basket
  /// </summary>
  /// <param name="pAmount"></param>
  public void SetAmount(Amount pAmount)
  {
    this.Basket.SetAmount(pAmount);
  }

  public void ClearPending()
  {
    if (!this.IsRollbackAnimating)
    {
      return;
    }

    this.IsRollbackAnimating = false;

    this.OnAdaptBasketState();
  }

  /// <summary>
  /// Force reset elements
  /// </summary>
  private void OnResetElements()
  {
    // Acts only on a full basket with no add accepted since the last RaiseDropped.
    if (this.State != BasketStates.FULL || this.HasBackUpElements)
    {
      return;
    }

    // OnItemRemoved is not raised for these elements; the shown amount becomes a new Amount.
    this.Elements.ForEach((i) => i.DestroyView());

    this.Elements.Clear();

    this.SetAmount(new Amount());

    this.OnAdaptBasketState();
  }
}

internal static class LayoutConstants
{
  public static int ElementSpacing = 5;
  public static int DefaultSpacing = 10;
}
