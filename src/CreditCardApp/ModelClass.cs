using System.Data;

namespace CreditCardApp
{
    /// <summary>
    /// 程序的模型类：保存控制类的查询结果与窗体间共享的状态
    /// </summary>
    public class ModelClass
    {
        /// <summary>
        /// 所有调用者共用一个实例
        /// </summary>
        private static ModelClass cModelClass = null;

        /// <summary>
        /// 获取实例操作
        /// </summary>
        public static ModelClass GetInstance()
        {
            if (cModelClass == null)
            {
                cModelClass = new ModelClass();
            }
            return cModelClass;
        }

        /// <summary>
        /// 最近一次查询的结果
        /// </summary>
        public DataTable ResultDataTable { get; set; }

        /// <summary>
        /// 数据是否已更改（用户拒绝注册时设定）
        /// </summary>
        public bool IsDataChanged { get; set; }
    }
}
