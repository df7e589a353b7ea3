using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace TelreTra.CommonControls.HelperClasses;

public class JsonDeserializer<T>
{
    public static T DeserializeJsonFromUrl(string url)
    {
        using (var wc = new WebClient())
        {
            // Download failures throw to the caller. Only the parsing below returns default on
            // error.
            var data = wc.DownloadData(url);
            // Bytes are read as UTF-8, whatever charset the server reports.
            var json = Encoding.UTF8.GetString(data);
            
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (Exception)
            {
                return default;
            }
        }
    }

    public static List<T> DeserializeJsonFromPathList(string path)
    {
        // Nothing is caught here, so a missing file or malformed JSON throws.
        return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
    }

    public static T DeserializeJsonFromPath(string path)
    {
        return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
    }

    public static T DeserializeJson(string json)
    {
        try
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        catch
        {
            // Malformed input yields default(T), which is null for reference types.
            return default;
        }
    }

    public static string Serialize(object json)
    {
        try
        {
            return JsonConvert.SerializeObject(json);
        }
        catch
        {
            return null;
        }
    }
}
