// Stand-in for Android.Resource (Android host, not available here): the ids of the system's own resources.
namespace Android
{
    public sealed class Resource
    {
        public sealed class Attribute
        {
            public const int Gravity = 16842927;

            public const int StateEnabled = 16842910;
            public const int StatePressed = 16842919;
        }

        public sealed class Color
        {
            public const int Black = 17170444;
            public const int Transparent = 17170445;
            public const int White = 17170443;
        }

        public sealed class Id
        {
            public const int Background = 16908288;
            public const int Button1 = 16908313;
            public const int Button2 = 16908314;
            public const int Content = 16908290;
            public const int Message = 16908299;
            public const int Progress = 16908301;
            public const int SecondaryProgress = 16908303;
            public const int Text1 = 16908308;
            public const int Title = 16908310;
        }
    }
}
