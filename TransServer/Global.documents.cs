/*
 * Maps a login name to the user's real name. It searches Global.Users, falls back to the name
 * itself, and uses Global.User's real name when the name is the logged-in user's.
 */
namespace TransServer
{
	public partial class Global
	{
        public static bool IsUserEnabaleMutiTasks = true;

        public static string GetUserTrueNameByName(string name)
        {
            string result = "";
            if (name != null)
            {
                result = name;
                for (int i = 0; i < Users.Length; i++)
                {
                    // The stored name is trimmed and lower-cased but the argument is only
                    // lower-cased, so " bob" matches no user and comes back as " bob".
                    if (Users[i].name.ToLower().Trim() == name.ToLower().ToLower())
                    {
                        result = Users[i].trueName;
                        break;
                    }
                }
                // The current user's own real name wins over the list. If reading Global.User
                // fails, the earlier result is kept. A null name gives "".
                if (name.ToLower() == Global.UserName.ToLower())
                {
                    try
                    {
                        result = Global.User.trueName;
                    }
                    catch
                    {

                    }
                }
            }
            return result;
        }
	}
}
