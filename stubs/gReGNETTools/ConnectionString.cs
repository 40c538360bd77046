// Replaces the maker's gReGNETTools library, which can't be had: just the members dbKonfig calls.
using System.Text;

namespace gReGNETTools;

public class ConnectionString
{
    public string Name { get; set; }
    public string DataSource { get; set; }
    public string InitialCatalog { get; set; }
    public string UserID { get; set; }
    public string Password { get; set; }

    /// <summary>
    /// Encodes a password for the configuration file as Base64 of its UTF-8 bytes.
    /// dbKonfig calls mode 2 only; every mode encodes the same way here.
    /// </summary>
    public static string CodeLicLine(string line, int mode)
    {
        return Convert.ToBase64String(Encoding.UTF8.GetBytes(line));
    }

    /// <summary>Gives back exactly what <see cref="CodeLicLine"/> coded with the same mode.</summary>
    public static string DecodeLicLine(string line, int mode)
    {
        return Encoding.UTF8.GetString(Convert.FromBase64String(line));
    }
}
