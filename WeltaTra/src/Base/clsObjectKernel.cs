using System;

namespace Cyrifen.Base
{
    /// <summary>
    /// 内核对象：进程内唯一的共享数据。
    /// </summary>
    public class clsObjectKernel
    {
        /// <summary>
        /// Created on first request and shared by every caller.
        /// </summary>
        private static clsObjectKernel muInstance = null;

        /// <summary>
        /// 图片URL与其缓存文件GUID的对应。
        /// </summary>
        public clsPairCollection<string, Guid> ggcPairUrlGUID = new clsPairCollection<string, Guid>();

        private clsObjectKernel()
        {
        }

        /// <summary>
        /// 获取实例。
        /// </summary>
        /// <returns>clsObjectKernel</returns>
        public static clsObjectKernel GetInstance()
        {
            if (muInstance == null)
            {
                muInstance = new clsObjectKernel();
            }
            return muInstance;
        }
    }
}
