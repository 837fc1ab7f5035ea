// Stand-in for the HZH_Controls library (not served by any registry): the input-type enum that UCTextBoxEx takes.
namespace HZH_Controls
{
    public enum TextInputType
    {
        NotControl
    }
}
