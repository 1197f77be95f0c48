namespace Calritra.Helpers
{
    /// <summary>
    /// Description: Provider class for selection menu.
    /// </summary>
    public interface ActionSheetListener
    {
        /// <summary>
        /// isCancel tells a cancel-button close apart from a dismiss after an item was chosen.
        /// </summary>
        void onDismiss(ActionSheet actionSheet, bool isCancel);
        /// <summary>
        /// index is the position of the pressed button among the other buttons.
        /// </summary>
        void onOtherButtonClick(ActionSheet actionSheet, int index);
    }
}
