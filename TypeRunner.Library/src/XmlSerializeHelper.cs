/*
 * Converts between objects and XML files through XmlSerializer instances from one shared
 * XmlSerializerFactory; both directions check arguments with ParamChecker first, so a null type or
 * object, or a null or empty path, throws ArgumentNullException before any file is opened.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace TypeRunner.Library
{
    /// <summary>
    /// 一個 Xml Serializer 的工具
    /// </summary>
    public static class XmlSerializeHelper
    {
        /// <summary>
        /// 實做 serializer-生產線
        /// </summary>
        private static XmlSerializerFactory factory = new XmlSerializerFactory();

        /// <summary>
        /// 一個由 Xml 轉換成物件的方法
        /// </summary>
        public static object Deserialize(Type type, string path)
        {
            ParamChecker.CheckNull("Deserialize.type", type);
            ParamChecker.CheckNull("Deserialize.path", path);

            // 直接開始轉換
            object result = null;
            // The serializer is built for the requested type, and the caller casts the returned
            // object back to it.
            XmlSerializer serializer = factory.CreateSerializer(type);
            using (StreamReader reader = new StreamReader(path))
            {
                result = serializer.Deserialize(reader);
            }

            return result;
        }

        /// <summary>
        /// 一個由物件轉換成 Xml 的方法
        /// </summary>
        public static void Serialize(object obj, string path)
        {
            ParamChecker.CheckNull("Serialize.obj", obj);
            ParamChecker.CheckNull("Serialize.path", path);

            // 直接開始轉換
            XmlSerializer serializer = factory.CreateSerializer(obj.GetType());
            // StreamWriter creates the file or overwrites an existing one, and the using block
            // closes it after serializing.
            using (StreamWriter sw = new StreamWriter(path))
            {
                serializer.Serialize(sw, obj);
            }
        }
    }
}
