#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("Resource", IsApplication = true)]

/// <summary>
///  The app's resource ids, in the style that the Xamarin Android SDK generates from the resources.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "12.2.0.155")]
public partial class Resource {

	public partial class Animation {
	}

	public partial class Attribute {
	}

	public partial class Color {
	}

	public partial class Drawable {
	}

	public partial class Id {
	}

	public partial class Layout {
	}

	public partial class Menu {
	}

	public partial class String {
	}

	public partial class Style {
	}

	public partial class Styleable {
	}
}
#pragma warning restore 1591
