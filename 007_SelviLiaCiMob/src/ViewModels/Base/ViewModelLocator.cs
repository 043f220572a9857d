using System;
using SelviLia.Ci.Mob.Utilities;
using Xamarin.Forms;

namespace SelviLia.Ci.Mob.ViewModels.Base
{
    /// <summary>
    /// AutoWireViewModel="true" on a view X.Views.NameView gives it X.ViewModels.NameViewModel as
    /// BindingContext, built through DependencyInjectionHelper.
    /// </summary>
    public static class ViewModelLocator
    {
        public static readonly BindableProperty AutoWireViewModelProperty =
            BindableProperty.CreateAttached("AutoWireViewModel", typeof(bool), typeof(ViewModelLocator), default(bool), propertyChanged: OnAutoWireViewModelChanged);

        public static bool GetAutoWireViewModel(BindableObject bindable) => (bool)bindable.GetValue(AutoWireViewModelProperty);

        public static void SetAutoWireViewModel(BindableObject bindable, bool value) => bindable.SetValue(AutoWireViewModelProperty, value);

        static void OnAutoWireViewModelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bool)newValue)
                return;
            var viewType = bindable.GetType();
            var viewModelName = viewType.FullName.Replace(".Views.", ".ViewModels.") + "Model";
            var viewModelType = viewType.Assembly.GetType(viewModelName)
                ?? throw new InvalidOperationException($"No view model {viewModelName} for {viewType.FullName}");
            bindable.BindingContext = DependencyInjectionHelper.Resolve(viewModelType);
        }
    }
}
