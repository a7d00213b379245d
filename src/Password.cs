namespace Defect_Analysis
{
    /// <summary>
    /// The user levels and the check of a level's password. Operator needs no password; the
    /// Engineer password is the [Password] Engineer value of Config.ini.
    /// </summary>
    public class Password
    {
        // Ordered from lowest to highest: the menus compare levels with >=.
        public enum AccessLevel
        {
            Operator,
            Engineer
        }

        public static bool Check(AccessLevel level, string password)
        {
            if (level == AccessLevel.Operator)
            {
                return true;
            }

            IniFileHelper mainConfig = new IniFileHelper(IniFileHelper.GetThisExecutableDirectory() + "Config.ini");
            string expected = mainConfig.IniReadValue("Password", level.ToString());
            return !string.IsNullOrEmpty(expected) && password == expected;
        }
    }
}
