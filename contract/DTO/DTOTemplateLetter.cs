using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.TemplateLetter
{
    /// <summary>
    /// Carried between the proxies and the service as they are; the proxies read none of their members.
    /// </summary>
    [DataContract] public class BookmarkDBColumnDTO { }
    [DataContract] public class DBColumnTemplateMapDTO { }
    [DataContract] public class FileBookmarkDTO { }
    [DataContract] public class LetterTemplateDTO { }
}
