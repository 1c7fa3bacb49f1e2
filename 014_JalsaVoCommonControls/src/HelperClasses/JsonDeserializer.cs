using Newtonsoft.Json;

using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace JalsaVo.CommonControls.HelperClasses;

public class JsonDeserializer<T>
{
    public static T DeserializeJsonFromUrl(string url)
    {
        using (WebClient wc = new WebClient())
        {
            // Download errors are not caught here and reach the caller.
            var json = wc.DownloadData(url);
            // Bytes are decoded as UTF-8 whatever charset the response declares.
            string JSONString = Encoding.UTF8.GetString(json);

            try
            {
                T root = JsonConvert.DeserializeObject<T>(JSONString);
                return root;
            }
            catch (Exception ex)
            {
                // Only a parse failure lands here; callers get default(T), null for reference
                // types.
                return default;
            }
        }
    }
    /// <summary>
    /// File and parse errors propagate from this and DeserializeJsonFromPath.
    /// </summary>
    public static List<T> DeserializeJsonFromPathList(string path)
    {
        List<T> desObject = JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
        return desObject;
    }
    public static T DeserializeJsonFromPath(string path)
    {
        T desObject = JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
        return desObject;
    }
    public static T DeserializeJson(string json)
    {
        try
        {
            T deserializeObject = JsonConvert.DeserializeObject<T>(json);
            return deserializeObject;
        }
        catch
        {
            return default(T);
        }
    }
    public static string? Serialize(object json)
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
