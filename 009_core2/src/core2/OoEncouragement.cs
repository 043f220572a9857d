/*
 * Plain holder for an image, text and button caption.
 */
namespace core2
{
public class OoEncouragement
{
    public OoImage Image;
    public string Text;
    public string ButtonText;
}
}
