namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The program's string resources ("$STR_..." keys: messages, titles and the backup file
    /// extension). The product's resource table is not part of the source, so every key stands for
    /// itself: a message shows its key, and the backup copy is named FileName + "$STR_BACKUP_FILE_EXT".
    /// </summary>
    public static class Resources
    {
        public static string GetString(string key)
        {
            return key;
        }
    }
}
