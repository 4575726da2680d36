/*
 * Holds a list of file entries for FTP transfer, where each P0902Data carries a server path, a
 * permission string and an ASCII or binary transfer mode. The Add overloads on the list fill in
 * defaults for whatever the caller leaves out. P0902Data also keeps name, entry type, local path,
 * size, last update time and a process flag.
 */
using System;

namespace SHARP.Advance.Win.UserInterface
{
    public class P0902List : System.Collections.Generic.List<P0902Data>
    {
        public enum TRANSFER_MODE
        {
            ASCII = 1,
            BINARY = 2
        }

        /// <summary>
        /// Each overload builds a new entry and calls this.Add with it; since no overload here
        /// takes a P0902Data, that call resolves to the inherited List.Add and does not recurse.
        /// </summary>
        public void Add(string path, string permission, TRANSFER_MODE transferMode)
        {
            P0902Data dat = new P0902Data();
            dat.ServerFullPath = path;
            dat.Permission = permission;
            dat.TransferMode = transferMode;
            this.Add(dat);
        }
        public void Add(string path, string permission)
        {
            P0902Data dat = new P0902Data();
            dat.ServerFullPath = path;
            dat.Permission = permission;
            dat.TransferMode = TRANSFER_MODE.ASCII;
            this.Add(dat);
        }
        /// <summary>
        /// Defaults to permission "644" and ASCII mode, while Name, LocalFullPath, size and type
        /// keep their field defaults.
        /// </summary>
        public void Add(string path)
        {
            P0902Data dat = new P0902Data();
            dat.ServerFullPath = path;
            dat.Permission = "644";
            dat.TransferMode = TRANSFER_MODE.ASCII;
            this.Add(dat);
        }

    }
    public class P0902Data
    {
        private string name = string.Empty;
        private Dart.PowerTCP.SecureFtp.EntryType type;
        private string serverFullPath = string.Empty;
        private string localFullPath = string.Empty;
        private long fileSize;
        private DateTime lastUpdate;
        /// <summary>
        /// Starts null, unlike the string fields above, which start empty.
        /// </summary>
        private string permission;
        /// <summary>
        /// Defaults to 0, which matches neither enum member, unless set directly or through one of
        /// the list's Add overloads.
        /// </summary>
        private P0902List.TRANSFER_MODE taransferMode;
        /// <summary>
        /// Starts true for every new entry until a caller clears it.
        /// </summary>
        private bool processFlg = true;

        public Dart.PowerTCP.SecureFtp.EntryType Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string ServerFullPath
        {
            get { return serverFullPath; }
            set { serverFullPath = value; }
        }


        public string LocalFullPath
        {
            get { return localFullPath; }
            set { localFullPath = value; }
        }

        public long FileSize
        {
            get { return fileSize; }
            set { fileSize = value; }
        }

        public DateTime LastUpdate
        {
            get { return lastUpdate; }
            set { lastUpdate = value; }
        }

        public string Permission
        {
            get { return permission; }
            set { permission = value; }
        }

        public P0902List.TRANSFER_MODE TransferMode
        {
            get { return taransferMode; }
            set { taransferMode = value; }
        }

        public bool ProcessFlg
        {
            get { return processFlg; }
            set { processFlg = value; }
        }

    }
}
