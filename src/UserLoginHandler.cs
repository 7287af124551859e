/*
 * Supplies the game server login name and stored password from the game configuration, creating
 * and persisting a random name the first time none is stored.
 */
using MWLLLauncher.Configuration;
using System;

namespace MWLLLauncher
{
    class UserLoginHandler
    {
        private GameConfiguration GameConfig;

        /// <summary>Loads a user login handler.</summary>
        public static UserLoginHandler Load()
        {
            return new UserLoginHandler();
        }

        /// <summary>
        /// The configuration is loaded once, so the stored name and password reflect the file as it
        /// was when Load was called.
        /// </summary>
        private UserLoginHandler()
        {
            this.GameConfig = GameConfiguration.Load();
        }

        private string StoredGSLoginUsername
        {
            get
            {
                return this.GameConfig.GSLoginUsername;
            }
        }

        public string AccessToken
        {
            get { return this.GameConfig.GSLoginPassword; }
        }

        /// <summary>
        /// Gets the username used for login into the game server.
        /// </summary>
        public string GetGSLoginUsername()
        {
            // Only an empty string triggers generation; the name is then saved through the
            // configuration and read back through the property, so later calls and launches reuse
            // it.
            if (this.StoredGSLoginUsername != string.Empty)
                return this.StoredGSLoginUsername;

            string userLogin = this.GenerateUserLogin();
            this.StoreUserLogin(userLogin);

            return this.StoredGSLoginUsername;
        }

        private string GenerateUserLogin()
        {
            // Names are MWLL followed by 12 characters drawn from these 62 letters and digits, 16
            // in total.
            string AllowedChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";

            const int LoginLength = 16;
            var random = new Random();

            var charArray = new char[LoginLength];

            charArray[0] = 'M';
            charArray[1] = 'W';
            charArray[2] = 'L';
            charArray[3] = 'L';

            for (int i = 4; i < charArray.Length; i++)
            {
                charArray[i] = AllowedChars[random.Next(AllowedChars.Length)];
            }

            return new string(charArray);
        }

        private void StoreUserLogin(string UserLoginString)
        {
            this.GameConfig.GSLoginUsername = UserLoginString;
            this.GameConfig.Save();
        }
    }
}
