/*
 * Plain data types: an administrator record mirroring table columns, and a two-value user status
 * enum.
 */
namespace QuasaLia.WAModel.Management
{
    public class Administrators
    {
        public int ID;
        public string Password;
        public string Status;
        public string Phone;
    }
}

namespace QuasaLia.WAModel.Common
{
    public enum UserStatus
    {
        Normal,
        Inactive
    }
}
