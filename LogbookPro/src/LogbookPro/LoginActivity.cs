using System;
using Android.App;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.App;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;

namespace LogbookPro
{
    /// <summary>
    /// Sign-in screen (request code 7): stores the Account ID and Username of the cloud sync
    /// account in the settings and returns Ok, after which the caller syncs. Back returns Canceled
    /// and leaves the settings as they were.
    /// </summary>
    [Activity(Label = "Sign In")]
    public class LoginActivity : AppCompatActivity
    {
        private EditText _accountId;
        private EditText _username;
        private LogbookProApplication App => (LogbookProApplication)Application;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.activity_login);

            _accountId = FindViewById<EditText>(Resource.Id.textAccountId);
            _username = FindViewById<EditText>(Resource.Id.textUsername);

            // Opens with the stored account, so a user who only needs to confirm can tap Sign In.
            if (App.Settings.AccountID > 0)
            {
                _accountId.Text = App.Settings.AccountID.ToString();
            }
            _username.Text = App.Settings.AccountUsername;

            FindViewById<Button>(Resource.Id.buttonSignIn).Click += (a, e) => SignIn();
        }

        private void SignIn()
        {
            // The account id is stored as text but read back with Convert.ToInt32, so only a
            // positive whole number is accepted.
            if (!int.TryParse(_accountId.Text?.Trim(), out int accountId) || accountId <= 0 || string.IsNullOrWhiteSpace(_username.Text))
            {
                new AlertDialog.Builder(this)
                    .SetTitle("Account Info Needed")
                    .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
                    .SetMessage("Enter your Account ID (a number) and Username from http://vendor.example/sync")
                    .SetCancelable(true)
                    .SetPositiveButton("OK", (a, e) => { })
                    .Show();
                return;
            }

            App.Settings.AccountID = accountId;
            App.Settings.AccountUsername = _username.Text.Trim();

            SetResult(Result.Ok);
            Finish();
        }
    }
}
