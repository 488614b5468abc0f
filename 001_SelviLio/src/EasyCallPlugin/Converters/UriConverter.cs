namespace EasyCallPlugin.Converters
{
    public static class UriConverter
    {
        /// <summary>
        /// Adres bazowy API KS-SOMED w jednej postaci: bez spacji na brzegach, z "http://" gdy nie podano
        /// schematu, bez końcowego "/". Null i pusty tekst zostają bez zmian.
        /// </summary>
        public static string ToKsSomedUrlFormat(string url)
        {
            if (string.IsNullOrEmpty(url))
                return url;

            url = url.Trim();
            if (!url.Contains("://"))
                url = "http://" + url;

            return url.TrimEnd('/');
        }
    }
}
