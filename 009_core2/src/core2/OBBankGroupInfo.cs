/*
 * Describes one bank group for display: an id, a title, an image and an action to run when the
 * image is clicked.
 */
using System;

namespace core2
{
    public class OBBankGroupInfo
    {
        int id;
        public int Id
        {
            get { return id; }
            private set { id = value; }
        }
        string title;
        public string Title
        {
            get { return title; }
            private set { title = value; }
        }
        SImages image;
        public SImages Image
        {
            get { return image; }
            private set { image = value; }
        }
        /// <summary>
        /// All four values are set only here, because the setters are private; the constructor
        /// accepts a null action without checking.
        /// </summary>
        public OBBankGroupInfo(int pId, string pTitle, SImages pImage, Action pOnImageClicked)
        {
            Id = pId;
            Title = pTitle;
            Image = pImage;
            OnImageClickedCallback = pOnImageClicked;
        }

        Action onImageClickedCallback;
        public Action OnImageClickedCallback
        {
            get { return onImageClickedCallback; }
            private set { onImageClickedCallback = value; }
        }
    }
}
