using System;

namespace core2
{
    /*
     * Input parameter of the service downloading an image from the given URL
     */
    public class rsImageIn : rsPublicRequest {
        /// <summary>
        /// The image address is passed unchanged to the public request base.
        /// </summary>
        public rsImageIn(System.Uri imageUri) : base(imageUri) {}
    }
}
