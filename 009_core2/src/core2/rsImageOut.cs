namespace core2
{
    /*
     * Output parameter of the service downloading an image from the given URL
     */
    public class rsImageOut: rsPublicResponse {
        /// <summary>
        /// Raw image bytes from the download, set once in the constructor.
        /// </summary>
        private byte[] _image;

        public byte[] Image {
            get {
                return _image;
            }
            private set {
                _image = value;
            }
        }

        /**
         *	Constructor using fields
         */
        public rsImageOut (byte[] pImage)
        {
            Image = pImage;
        }
    }
}
