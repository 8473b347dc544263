/*
 * Central store of fixed text: the scene names the app loads, a lookup from game type to scene,
 * user-facing error and status messages, and key names. Most members are get-only properties set
 * once, so each value stays constant for the run. Only the three version members have setters.
 * SceneNameByGameTypeID turns a numeric game type into one of the scene name properties declared
 * here.
 */
using System;
using UnityEngine;

namespace Static
{
    public static class Static_FixedVariable
    {
        /// <summary>
        /// Has no initializer, so it stays 0 until something assigns it; a reader cannot tell an
        /// unset value from a real 0.
        /// </summary>
        public static int AppVersionIDServer { get; set; }
        /// <summary>
        /// Built-in version number, but settable, so code can overwrite it at run time and every
        /// later reader sees the new value.
        /// </summary>
        public static int AppVersionID { get; set; } = 28;

        /// <summary>
        /// Starts false and is settable; being static, a value written in one scene is still seen
        /// after later scene loads.
        /// </summary>
        public static bool AppVersionForceRequired { get; set; } = false;
        //Scene Name
        public static String SceneName_Home { get; } = "sceneStartPage";
        /// <summary>
        /// These strings are passed as plain names to scene loading, so each must match a scene
        /// name in the build exactly. The property names do not always echo the scene names; for
        /// example SceneName_GM_LCCard holds "sceneGameLCard".
        /// </summary>
        public static String SceneTerms_Condition { get; } = "sceneTermsConditions";
        public static String SceneName_Login { get; } = "sceneLogin";
        public static String SceneName_GameSelection { get; } = "sceneGameSelectionnew";
        /// <summary>
        /// Game scene names are also reached through SceneNameByGameTypeID below; for example, type
        /// 7 returns this one.
        /// </summary>
        public static String SceneName_GM_12 { get; } = "sceneGameCard12";
        public static String SceneName_GM_9 { get; } = "sceneGameNumb9";
        public static String SceneName_GM_9T { get; } = "sceneGameNumb9Twist";
        public static String SceneName_GM_DC { get; } = "sceneGameDC";
        public static String SceneName_GM_TCA { get; } = "sceneGameNumbTC";
        /// <summary>
        /// Holds the same string as SceneName_GM_TCT, so both properties name one scene.
        /// </summary>
        public static String SceneName_GM_TCTwist { get; } = "sceneGameNumbTCTwist";
        public static String SceneName_GM_16 { get; } = "sceneGameCard16";
        public static String SceneName_GM_16T { get; } = "sceneGameCard16T";
        public static String SceneName_GM_52 { get; } = "sceneGameCard52";
        public static String SceneName_GM_12Twist { get; } = "sceneGameCard12Twist";
        public static String SceneName_GM_24 { get; } = "sceneGameCard24";
        public static String SceneName_GM_20 { get; } = "sceneGameCard20";
        public static String SceneName_CA { get; } = "sceneGameCA";
        public static String SceneName_GM_DCT { get; } = "sceneGameDCTwist";
        /// <summary>
        /// SceneNameByGameTypeID returns this property for type 12; its value equals
        /// SceneName_GM_TCTwist.
        /// </summary>
        public static String SceneName_GM_TCT { get; } = "sceneGameNumbTCTwist";
        public static String SceneName_GM_AR { get; } = "sceneGameRltAR";
        public static String SceneName_GM_ER { get; } = "sceneGameRltER";
        public static String SceneName_GM_MR { get; } = "sceneGameRltMR";
        public static String SceneName_GM_120 { get; } = "sceneGameCard120";
        public static String SceneName_GM_LC10 { get; } = "sceneGameLC10";
        public static String SceneName_GM_LC12 { get; } = "sceneGameLC12";
        public static String SceneName_GM_LCHR { get; } = "sceneGameHorseRace";
        public static String SceneName_GM_LCCard { get; } = "sceneGameLCard";
        public static String SceneName_GM_LCAB { get; } = "sceneGameAndarBahar";
        
        public static String SceneName_GM_Rashi { get; } = "sceneGameRashi";
        public static String SceneName_ErrorDialog { get; } = "sceneErrorDialog";
        public static String SceneName_TicketDetails { get; } = "sceneTicketDetails";
        public static String SceneName_Settings { get; } = "sceneSettings";
        public static String SceneName_LogReport { get; } = "sceneLogData";
        public static String SceneName_Updater { get; } = "sceneUpdater";
        public static String SceneName_ChangePassword { get; } = "scenePassword";
        public static String SceneName_Message { get; } = "sceneMessage";
        /// <summary>
        /// Starts with an uppercase S, unlike the other scene names; it must still match the
        /// scene's name in the build.
        /// </summary>
        public static String SceneName_MigrationWindow { get; } = "SceneMigrationWindow";
        //Scene Name End
        public static String SceneNameByGameTypeID(int GameTypeID)
        {
            // Maps a game type ID to a scene name by matching the exact number. The IDs are not
            // contiguous: 1 to 15 are mapped, then 18, 19 and 26 to 32. Any other value, such as
            // 0, 16, 17 or 20 to 25, reaches the default. Example: ID 26 returns "sceneGameLC10"
            // and ID 18 returns "sceneGameHorseRace". The order of the cases does not change the
            // result, because each case matches one value.
            switch (GameTypeID)
            {
                case 1:
                    return SceneName_GM_9;
                case 2:
                    return SceneName_GM_DC;
                case 3:
                    return SceneName_GM_TCA;
                case 4:
                    return SceneName_GM_AR;
                case 5:
                    return SceneName_GM_ER;
                case 6:
                    return SceneName_GM_MR;
                case 7:
                    return SceneName_GM_12;
                case 8:
                    return SceneName_GM_16;
                case 9:
                    return SceneName_GM_24;
                case 10:
                    return SceneName_GM_12Twist;
                case 11:
                    return SceneName_GM_DCT;
                case 12:
                    return SceneName_GM_TCT;
                case 13:
                    return SceneName_GM_52;
                case 14:
                    return SceneName_GM_16T;
                case 15:
                    return SceneName_GM_9T;
                case 26:
                    return SceneName_GM_LC10;
                case 27:
                    return SceneName_GM_LC12;
                case 18:
                    return SceneName_GM_LCHR;
                case 19:
                    return SceneName_GM_120;
                case 28:
                    return SceneName_GM_LCAB;
                case 29:
                    return SceneName_GM_Rashi;
                case 30:
                    return SceneName_CA;
                case 31:
                    return SceneName_GM_20;
                case 32:
                    return SceneName_GM_LCCard;
                // An unmapped ID gives an empty string rather than an exception, so a caller must
                // check the result before loading a scene with it.
                default:
                    return "";
            }
        }

        

        //Error code 20-04-2021
        public static String Error_Code_NetworkIssue { get; } = "Network related issue.";
        /// <summary>
        /// Error texts are fixed display messages, so editing one changes what every screen that
        /// shows it displays.
        /// </summary>
        public static String Error_Code_LoginProblem { get; } = "Login not succedded.";
        public static String Error_Code_InvalidCredential { get; } = "Invalid login credential.";
        public static String Error_Code_ServerDisconnected { get; } = "Unable to connect to server.";
        public static String Error_Code_ServerError { get; } = "Server not responding.";
        public static String Error_Code_UnableToGetDrawDetails { get; } = "Unable to collect draw details.";
        public static String Error_Code_InternalSystemError { get; } = "Internal system error.";
        public static String Error_Code_System_Bug { get; } = "An unknown error has occurred. Please contact Administrator.";
        public static String Error_Code_RequiredInput { get; } = "Required field.";
        public static string Error_Code_UpdaterMissing { get; } = "Update system missing.";

        //Message 20-04-2021
        public static string Message_NewVersion { get; } = "New version available.";
        /// <summary>
        /// Status and result messages; Message_TicketPostSucceded ends in a "#" that is part of the
        /// stored text.
        /// </summary>
        public static string Message_BetTimeOver { get; } = "Time over. Wait for next draw.";
        public static string Message_TicketPostSucceded { get; } = "Bet accepted.#";
        public static string Message_TicketPostError { get; } = "Unable to post bet details.";
        public static string Message_PlaceYourBetPlz { get; } = "Place your bets please.";
        public static string Message_NoMoreBet { get; } = "No more bets.";
        public static string Message_LastChance { get; } = "Last chance.";
        public static string Message_BoardCleared { get; } = "Board Cleared.";
        public static string Message_BoardMultiplied { get; } = "Board Multiplied.";
        public static string Message_BoardRepeated { get; } = "Board Repeated.";
        public static string Message_PleaseWait { get; } = "Please wait...";
        public static string Message_Saved { get; } = "Successfully saved.";
        public static string Message_LimitExceeded { get; } = "Max Limit exceeded.";
        public static string Message_ClaimSuccedded { get; } = "Claim Succedded.";
        public static string Message_ClaimNotFound { get; } = "No claim found.";
        public static string Message_TicketClaimError { get; } = "Claim not succedded.";
        public static string Message_CancelSuccedded { get; } = "Successfuly cancelled.";
        public static string Message_CancelNotAllowed { get; } = "Cancellation not allowed.";
        public static string Message_TicketCancelError { get; } = "Error on ticket cancellation.";

        public static string Message_TicketDetailsError { get; } = "Unable to collect ticket details.";
        public static string Message_TicketDataLoad { get; } = "Unable to fetch ticket list.";
        public static string Message_PasswordBlank { get; } = "Password cannot be blank.";

        public static string Message_PasswordNotMatch { get; } = "Password not matched.";
        /// <summary>
        /// This is only text: nothing in this class enforces the minimum it names, so the number
        /// here has to match whatever check shows the message.
        /// </summary>
        public static string Message_PasswordMinRequire { get; } = "Minimum 5 character required.";

        public static string Message_UnableToCollectReport { get; } = "Unable to show retailer report.";
        /// <summary>
        /// Begins with a space, so it can be appended directly after another sentence and still
        /// read as two sentences.
        /// </summary>
        public static string Message_UpdateToContinue { get; } = " Please update the game to continue.";
        public static string Message_DownloadCompleted { get; } = "Download completed. Installing application.";


        //Key Name 20-04-2021
        public static string Key_UserName { get; } = "UsernameSecured";
        /// <summary>
        /// Key_ and key_ members are key names, not display text; the same string must be used
        /// wherever a value is written and read under that key.
        /// </summary>
        public static string Key_Password { get; } = "PasswordSecured";
        public static string key_PrinterAddress { get; } = "PrinterAddress";
        public static string key_PrinterName { get; } = "PrinterName";
        public static string key_FavList { get; } = "favGameList";
        public static string key_TicketViewPrefab { get; } = "TicketViewPrefab";
        public static string Key_SystemID { get; } = "Key_SystemID";
        public static string key_PrinterMode { get; } = "key_PrinterMode";
        /// <summary>
        /// Message_ entries resume here among the keys; like the earlier messages they are display
        /// text, not keys.
        /// </summary>
        public static string Message_PointLogLoad { get; } = "Unable to fetch point log data.";
        public static string Message_PrinterNotSelected { get; } = "Printer not selected.";
        public static string Message_BluetoothNotReady { get; } = "Bluetooth not read.";
        public static string Message_LimitLow { get; } = "Min 1 or 10 chip required each.";
        public static string Message_LowBalance { get; } = "Retailer limit point low.";
        public static string Message_InputBarcode { get; } = "Enter barcode.";
        public static string Message_Removed { get; } = "Successfully removed.";
        public static string Message_BetInProgress { get; } = "Previous bet not completed yet.";
        public static string Message_BalanceUpdated { get; } = "Retailer balance changed.";
        public static string Message_SingleItemAllowed { get; } = "Only 1 item allowed for bet.";
    }
}
