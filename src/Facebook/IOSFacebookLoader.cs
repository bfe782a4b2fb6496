/*
 * Supplies the iOS Facebook implementation to the compiled loader by fetching an IOSFacebook
 * component through FBComponentFactory.
 */
using UnityEngine;
using FB;

namespace Facebook
{
    public class IOSFacebookLoader : CompiledFacebookLoader
    {
        override protected IFacebook fb
        {
            get
            {
                return FBComponentFactory.GetComponent<IOSFacebook>();
            }
        }
    }
}
