using System;

namespace core2
{
    /// <summary>
    /// Holds a name, an SImages image and an Action called RedirectAction. All three are set only
    /// by the constructor because the setters are private.
    /// </summary>
    public class UserAction
    {
        public string Name { get; private set; }
        public SImages Image { get; private set; }
        public Action RedirectAction { get; private set; }

        public UserAction(string name, SImages image, Action redirectAction)
        {
            Name = name;
            Image = image;
            RedirectAction = redirectAction;
        }
    }
}
