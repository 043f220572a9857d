/*
 * Base for feature introduction screens: holds the FeatureInfoData a subclass assigns and a
 * RedirectToAction hook that does nothing unless overridden. SimpleFeatureScreen fixes the model
 * to FeatureModel.
 */
using core2;

internal abstract class FeatureScreen<TModel> : ScreenBase3<TModel>, IFeatureInfo where TModel : FeatureModel
{
    private FeatureInfoData m_data;

    public FeatureScreen(IViewPresenter pView) : base (pView) { }

    public FeatureInfoData Data
    {
        get { return this.m_data; }
        set { this.m_data = value; }
    }

    public virtual void RedirectToAction() { }
}

internal abstract class SimpleFeatureScreen : FeatureScreen<FeatureModel>
{
    public SimpleFeatureScreen(IViewPresenter pView) : base (pView) { }
}
