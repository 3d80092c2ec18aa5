using System;

namespace QuasaLia.SyroTra.Management
{
    /// <summary>
    /// A back-end account; serializable so that the page can keep it in ViewState.
    /// </summary>
    [Serializable]
    public class Administrators
    {
        public string LoginName { get; set; }
    }
}
