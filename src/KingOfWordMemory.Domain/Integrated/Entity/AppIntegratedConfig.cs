/*
 * Holds the configuration for integrated user history: a data file path template, a folder path, a
 * metadata file path, and the list of integration service entries. Every member is a plain get/set
 * pair with no checks, so values arrive as whatever the loader assigns.
 */
using System.Collections.Generic;
using KingOfWordMemory.DataContract;

namespace KingOfWordMemory.Domain.Integrated.Entity
{
    public class AppIntegratedConfig
    {
        /// <summary>
        /// Stored as given; nothing here fills in or checks the template.
        /// </summary>
        private string _IntegratedUserHistoryDataFilePathTemplate;
        public string IntegratedUserHistoryDataFilePathTemplate
        {
            get { return _IntegratedUserHistoryDataFilePathTemplate; }
            set { _IntegratedUserHistoryDataFilePathTemplate = value; }
        }

        private string _IntegratedUserHistoryFolderPath;
        public string IntegratedUserHistoryFolderPath
        {
            get { return _IntegratedUserHistoryFolderPath; }
            set { _IntegratedUserHistoryFolderPath = value; }
        }

        private string _MetaDataIntegratedUserHistoryFilePath;
        public string MetaDataIntegratedUserHistoryFilePath
        {
            get { return _MetaDataIntegratedUserHistoryFilePath; }
            set { _MetaDataIntegratedUserHistoryFilePath = value; }
        }

        /// <summary>
        /// 整合服务的地址列表（地址不带 http://）
        /// </summary>
        private List<WcfService> _WcfServices;
        /// <summary>
        /// Null until assigned. The setter keeps the caller's list reference, so later edits to
        /// that list show through this property.
        /// </summary>
        public List<WcfService> WcfServices
        {
            get { return _WcfServices; }
            set { _WcfServices = value; }
        }
    }
}
