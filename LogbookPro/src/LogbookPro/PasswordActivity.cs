using System;
using Android.App;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.App;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;

namespace LogbookPro
{
    /// <summary>
    /// Password gate (request code 1): returns Ok only when the password typed matches the one the
    /// settings hold. Back returns Canceled, on which the caller quits the app.
    /// </summary>
    [Activity(Label = "Password Required")]
    public class PasswordActivity : AppCompatActivity
    {
        private EditText _password;
        private LogbookProApplication App => (LogbookProApplication)Application;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.activity_password);

            _password = FindViewById<EditText>(Resource.Id.textPassword);
            FindViewById<Button>(Resource.Id.buttonOk).Click += (a, e) => CheckPassword();
        }

        private void CheckPassword()
        {
            // Compared trimmed, the same way SecurityEnabled compares password and confirmation.
            if (!string.IsNullOrEmpty(_password.Text) && _password.Text.Trim() == App.Settings.Password?.Trim())
            {
                SetResult(Result.Ok);
                Finish();
                return;
            }

            _password.Text = "";
            new AlertDialog.Builder(this)
                .SetTitle("Incorrect Password")
                .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
                .SetMessage("The password entered is not correct.")
                .SetCancelable(true)
                .SetPositiveButton("OK", (a, e) => { })
                .Show();
        }
    }
}
