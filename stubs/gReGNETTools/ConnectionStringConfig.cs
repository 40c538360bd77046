// Replaces the maker's gReGNETTools library, which can't be had: just the members dbKonfig calls.
using System.Xml.Serialization;

namespace gReGNETTools;

/// <summary>The list of connections, kept as plain XML; passwords are stored as they are given.</summary>
public class ConnectionStringConfig
{
    /// <summary>The file used when a path is null: ConnectionStrings.xml beside the program.</summary>
    public static readonly string DefaultPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConnectionStrings.xml");

    static readonly XmlSerializer serializer = new XmlSerializer(typeof(ConnectionStringConfig));

    public List<ConnectionString> Connections { get; set; } = new List<ConnectionString>();

    public static ConnectionStringConfig Create()
    {
        return new ConnectionStringConfig();
    }

    /// <summary>Reads the list from the file; a file that isn't there yet gives an empty list.</summary>
    public static ConnectionStringConfig LoadFromFile(string path)
    {
        path ??= DefaultPath;
        if (!File.Exists(path))
            return Create();
        using (var stream = File.OpenRead(path))
            return (ConnectionStringConfig)serializer.Deserialize(stream);
    }

    public void SaveToFile(string path)
    {
        using (var stream = File.Create(path ?? DefaultPath))
            serializer.Serialize(stream, this);
    }
}
