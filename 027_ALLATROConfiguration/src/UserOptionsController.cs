/*
 * Keeps one options object of type T per user code, loaded from a per-user XML file on first read
 * and written back on update. The single instance per T is created lazily and holds a dictionary
 * cache keyed by the current session's user code. CurrentOptions fills the cache from disk or with
 * defaults, and UpdateOptions saves to disk first and then replaces the cached entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using G2.Session;

namespace ALLATRO.Configuration
{
    /// <summary>
    /// 用户选项管理器
    /// </summary>
    /// <typeparam name="T">用户选项类型</typeparam>
    public class UserOptionsController<T> where T : UserOptions, new()
    {
        #region 私有字段
        /// <summary>
        /// Keyed by user code; entries are added on first read and replaced on update, never
        /// removed.
        /// </summary>
        private Dictionary<string, T> optionsList;

        private static UserOptionsController<T> instance;
        private UserOptionsController()
        {
            optionsList = new Dictionary<string, T>();
        }
        #endregion

        /// <summary>
        /// 实例对象
        /// </summary>
        public static UserOptionsController<T> Instance
        {
            get
            {
                if (UserOptionsController<T>.instance == null)
                {
                    UserOptionsController<T>.instance = new UserOptionsController<T>();
                }
                return UserOptionsController<T>.instance;
            }
        }
        /// <summary>
        /// 当前选项
        /// </summary>
        public T CurrentOptions
        {
            get
            {
                string userCode = G2UserSession.Current.UserCode;
                if (optionsList.ContainsKey(userCode))
                {
                    return optionsList[userCode];
                }
                else
                {
                    // When Load returns null, a new T carrying the user code is used instead;
                    // either result is cached, so later reads skip the file.
                    T options = ConfigManagement.Load<T>(GetOptionsFileName(userCode));
                    if (options == null)
                    {
                        options = new T();
                        options.UserCode = userCode;
                    }
                    optionsList.Add(userCode, options);
                    return options;
                }
            }
            set
            {
                UpdateOptions(value);
            }
        }
        /// <summary>
        /// 更新选项
        /// </summary>
        /// <param name="options"></param>
        public void UpdateOptions(T options)
        {
            if (options != null)
            {
                string userCode = G2UserSession.Current.UserCode;
                string filename = GetOptionsFileName(userCode);
                string directory = System.IO.Path.GetDirectoryName(filename);
                // The per-user subfolder may not exist yet, so it is created before saving.
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                ConfigManagement.Save(options, filename);
                // Runs only after Save returns, so if Save throws, the cache keeps the earlier
                // options.
                optionsList[G2UserSession.Current.UserCode] = options;
            }
        }
        /// <summary>
        /// 获取文件名
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public string GetOptionsFileName(string userCode)
        {
            return string.Format("{0}\\UserData\\{1}\\{2}.xml",ConfigManagement.ConfigFilepath, userCode, 
                typeof(T).FullName.Replace('.', '_'));
        }
    }
}
