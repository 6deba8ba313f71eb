/*
 * Plain holder for a user's ID and name plus three integer tallies: total posts, valued posts and
 * score, each starting at zero or an empty string.
 */
namespace Model
{
    /// <summary>
    /// It sits in namespace Model, not model, carries no [Serializable] attribute, and is built
    /// only through the implicit default constructor.
    /// </summary>
    public class MyBBSInfo
    {
        private int userID ;
        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        private string userName=string.Empty;
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        private int totalPosts=0;
        public int TotalPosts
        {
            get { return totalPosts; }
            set { totalPosts = value; }
        }

        private int totalValuedPosts=0;
        public int TotalValuedPosts
        {
            get { return totalValuedPosts; }
            set { totalValuedPosts = value; }
        }

        private int score=0;
        public int Score
        {
            get { return score; }
            set { score = value; }
        }

    }
}
