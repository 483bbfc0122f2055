namespace ChargeMaster3
{
    /*
    软件 升级信息 (app-update answer of the update server)
    */
    public class ProgramRoot
    {
        /// <summary>
        /// The update answer's fields all sit under this one member.
        /// </summary>
        public ProgramData data;
    }

    public class ProgramData
    {
        public string ver;
        public string notice_type;      // none / remind / force
        public string info;
        public string title;
        public string url;
    }
}
