/*
 * Holds one shared license checker. The first read of Instance attaches the GoProChanged handler,
 * creates the decryptor, loads the stored key file and announces whether its name and key pass
 * Check. GonePro then follows the announced state, and the static Show methods open FormGoPro
 * modally.
 */
namespace QuickMove.Common
{
    using System;
    using System.Windows.Forms;
    using FenriVo.DataFiles;
    using FenriVo.Messaging;
    using QuickMove.Messaging;

    public sealed class CLLicense
    {
        private CryptoHelper _Encryption;
        /// <summary>
        /// Set only in AppAction_GoProChanged, from the state passed with GoProChanged.
        /// </summary>
        public static bool GonePro;
        private static CLLicense _CLLicense;
        private KeyDetail _KeyDetail = new KeyDetail();

        public CLLicense()
        {

        }
        public static CLLicense Instance
        {
            get
            {
                if (_CLLicense == null)
                {
                    _CLLicense = new CLLicense();
                    // The handler is attached before the startup result is announced, so that
                    // announcement can reach GonePro.
                    Common.AppAction.GoProChanged += new Common.dGoProStatus(_CLLicense.AppAction_GoProChanged);
                    _CLLicense._Encryption = new CryptoHelper("ENCRYPTION_KEY_PLACEHOLDER");
                    _CLLicense._KeyDetail.Load();
                    LicenseResult LR = _CLLicense.Check(_CLLicense._KeyDetail.KeySent(), _CLLicense._KeyDetail.LicUserName());
                    AppAction.AnnounceGoProChange(LR.IsLicOK);
                }
                return _CLLicense;
            }
        }

        private void AppAction_GoProChanged(bool GoProState)
        {
            GonePro = GoProState;
        }

        /// <summary>
        /// Passes when decrypting KeySent gives exactly LicUserName and the two inputs are not both
        /// empty; for example, a key that decrypts to "x" passes with the name "x". Any exception,
        /// including one from an unset _Encryption on an instance built with the public
        /// constructor, becomes a failed result carrying the exception message.
        /// </summary>
        public LicenseResult Check(string KeySent, string LicUserName)
        {
            LicenseResult LR = new LicenseResult();
            try
            {
                string Dec = _Encryption.Decrypt(KeySent);
                if ((Dec == LicUserName) && (KeySent != string.Empty || LicUserName != string.Empty))
                {
                    LR.IsLicOK = true;
                }
                else
                {
                    LR.IsLicOK = false;
                    LR.Msg = "Key does not match!";
                }
            }
            catch (System.Exception ex)
            {
                LR.IsLicOK = false;
                LR.Msg = ex.Message;
            }
            return LR;
        }

        public static void ShowFriendlyGoPro(string Message)
        {
            // A null Message does not equal string.Empty, so it is passed on as null.
            if (Message == string.Empty)
            {
                InternalShowGoPro(false, "Show the Go Pro screen");
            }
            else
            {
                InternalShowGoPro(false, Message);
            }
        }
        public static void ShowGoProNoGo(string FunctionTried)
        {
            InternalShowGoPro(true, FunctionTried);
        }
        static void InternalShowGoPro(bool TryingLuck, string Msg)
        {
            using (FormGoPro F = new FormGoPro(TryingLuck, Msg))
            {
                F.ShowDialog();
            }
        }
    }
}
