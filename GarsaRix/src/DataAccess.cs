/*
 * Builds objects by class name from the assembly named in the "DAL" app setting, which is read
 * once when the class is first used.
 */
using System.Configuration;
using System.Reflection;


namespace GarsaRix
{
    /// <summary>
    /// 创建数据访问层对象的简单工厂类（该类不可以被继承）
    /// </summary>
    public sealed class DataAccess
    {
        /// <summary>
        /// 私有构造函数，禁止实例化
        /// </summary>
        private DataAccess() { }

        /// <summary>
        /// 读取数据访问层程序集名称
        /// </summary>
        private static readonly string path = ConfigurationManager.AppSettings["DAL"]; 
        /// <summary>
        /// With setting "Lib" and classname "Foo", this loads assembly "Lib" and creates type
        /// "Lib.Foo", then casts it to T.
        /// </summary>
        public static T Create<T>(string classname)
        {
            //判断类名或配置是否为空
            if (string.IsNullOrEmpty(classname) || string.IsNullOrEmpty(path))
            {
                // Missing input gives null for reference types instead of throwing.
                return default(T);
            }
            //通过Load方法加载Assembly对象，然后使用CreateInstance方法实例化对象
            return (T)Assembly.Load(path).CreateInstance(path + "." + classname);
        }
    }
}
