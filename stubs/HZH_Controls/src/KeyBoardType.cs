// Stand-in for the HZH_Controls library (not served by any registry): the soft-keyboard kind that UCTextBoxEx takes.
namespace HZH_Controls.Controls
{
    public enum KeyBoardType
    {
        UCKeyBorderAll_EN
    }
}
