// Stand-in for Crystal Reports (namespace CrystalDecisions.Shared): not the real product.
// Plain holders; nothing connects to a database.
namespace CrystalDecisions.Shared
{
    public class TableLogOnInfo
    {
    }

    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
    }
}
