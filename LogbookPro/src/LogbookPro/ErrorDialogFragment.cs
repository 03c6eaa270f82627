using Android.App;
using Android.OS;

namespace LogbookPro
{
    /// <summary>
    /// Shows a ready-made dialog (the Google Play services error dialog) as a dialog fragment.
    /// </summary>
    public class ErrorDialogFragment : DialogFragment
    {
        readonly Dialog _dialog;

        public ErrorDialogFragment(Dialog dialog)
        {
            _dialog = dialog;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            return _dialog;
        }
    }
}
