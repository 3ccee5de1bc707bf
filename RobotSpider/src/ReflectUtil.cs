/*
 * Static helpers for reflection and serialization. They get and set properties by name through a
 * private accessor, and take property names from lambda expressions, which JobManager uses to
 * match PropertyChanged names. Enums are turned into maps of their display names, and XML text is
 * round-tripped through in-memory streams. Objects can be flattened to name–value dictionaries, or
 * deep-cloned by a binary serialize and deserialize round trip. XML failures are rethrown wrapped
 * in a message that names the type and the input.
 */
namespace RobotSpider
{
    using System;

    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Xml.Serialization;

    /// <summary>
    /// Reflection util 工具类，用户反射动态属性
    /// </summary>
    internal static class ReflectUtil
    {
        #region static MemberAccessor

        /// <summary>
        /// Access goes through this interface; the only implementation is the reflection one, held
        /// in Accessor.
        /// </summary>
        private interface IMemberAccessor
        {
            object GetValue(object instance, string memberName);
            void SetValue(object instance, string memberName, object newValue);
        }

        private class ReflectionMemberAccessor : IMemberAccessor
        {
            /// <summary>
            /// Looks up a public instance property by name and throws ArgumentException if the type
            /// has no such property.
            /// </summary>
            object IMemberAccessor.GetValue(object instance, string memberName)
            {
                var propertyInfo = instance.GetType().GetProperty(memberName);
                if (propertyInfo == null)
                {
                    throw new ArgumentException(string.Format("Type '{0}' does not have the property '{1}'", instance.GetType(), memberName));
                }
                return propertyInfo.GetValue(instance, null);
            }

            /// <summary>
            /// A missing property is ignored silently; the value is converted to the property's
            /// type before it is assigned.
            /// </summary>
            void IMemberAccessor.SetValue(object instance, string memberName, object newValue)
            {
                var propertyInfo = instance.GetType().GetProperty(memberName);
                if (propertyInfo != null)
                {
                    propertyInfo.SetValue(instance, ChangeType(newValue, propertyInfo.PropertyType), null);
                }
            }

            /// <summary>
            /// Null or a blank or whitespace string sent to a Nullable&lt;T&gt; gives null. Otherwise the
            /// value is converted to the underlying type. For example, "" to int? gives null, while
            /// "42" to int? becomes Convert.ChangeType("42", typeof(int)), which is 42.
            /// </summary>
            private static object ChangeType(object obj, Type conversionType)
            {
                if ((obj == null || string.IsNullOrWhiteSpace(obj.ToString())) && conversionType.IsGenericType && conversionType.GetGenericTypeDefinition() == typeof (Nullable<>))
                {
                    return null;
                }
                return Convert.ChangeType(obj, Nullable.GetUnderlyingType(conversionType) ?? conversionType);
            }
        }

        private static readonly IMemberAccessor Accessor = new ReflectionMemberAccessor();

        #endregion

        #region reflect Func

        /// <summary>
        /// 转化 表达式中的属性名
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="expr"></param>
        /// <returns></returns>
        public static string GetPropertyName<T>(Expression<Func<T, object>> expr)
        {
            // A property of reference type gives a plain MemberAccess body. A value-type property,
            // such as an enum, is boxed to object, which wraps it in a Convert node, so o =>
            // o.EnumJobExcuteState takes the second branch. Any other shape returns null.
            switch (expr.Body.NodeType)
            {
                case ExpressionType.MemberAccess:
                return ((MemberExpression)expr.Body).Member.Name;
                case ExpressionType.Convert:
                return ((MemberExpression)((UnaryExpression)expr.Body).Operand).Member.Name;
            }
            return null;
        }

        /// <summary>
        /// get value
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="memberName"></param>
        /// <returns></returns>
        public static object GetValue(object instance, string memberName)
        {
            return Accessor.GetValue(instance, memberName);
        }

        /// <summary>
        /// fill a entity
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="memberName"></param>
        /// <param name="newValue"></param>
        public static void SetValue(object instance, string memberName, object newValue)
        {
            Accessor.SetValue(instance, memberName, newValue);
        }

        /// <summary>
        /// create instance via type
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static object CreateInstance(Type type)
        {
            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// 获得类型<paramref name="type"/>的所有属性名集合
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static IEnumerable<string> GetPropertyNames(Type type)
        {
            // Includes inherited public instance properties; the query runs lazily when it is
            // enumerated.
            return from property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                   select property.Name;
        }

        /// <summary>
        /// CreateInstance
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T CreateInstance<T>() where T : class, new()
        {
            return Activator.CreateInstance<T>();
        }
        #endregion

        #region enum

        /// <summary>
        /// 创建枚举属性值对应名称集合
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static Dictionary<Enum, string> GetEnumNameValues(Type type)
        {
            // The public static fields of an enum type are its members. Each member maps to its
            // DisplayAttribute Name, or to its own name when that attribute is missing; for
            // EnumAutoTaskRunResult.Success, that is the Display name set on Success.
            var dictionary = new Dictionary<Enum, string>();
            var fieldInfos = type.GetFields(BindingFlags.Public | BindingFlags.Static);
            foreach (var fieldInfo in fieldInfos)
            {
                var enu = fieldInfo.GetValue(null) as Enum;
                if (enu == null)
                {
                    continue;
                }
                var display = Attribute.GetCustomAttribute(fieldInfo, typeof(DisplayAttribute)) as DisplayAttribute;
                dictionary.Add(enu, display == null ? enu.ToString() : display.Name);
            }
            return dictionary;
        }

        #endregion

        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string XmlSerialize(object obj)
        {
            try
            {
                // The serializer is built for the runtime type, so a derived object is written
                // with its own members.
                var xmlSerializer = new XmlSerializer(obj.GetType());
                string result;
                using (var stream = new MemoryStream())
                {
                    xmlSerializer.Serialize(stream, obj);
                    // The stream is rewound after writing; without this, ReadToEnd would start at
                    // the end and return nothing.
                    stream.Position = 0;
                    using (var streamReader = new StreamReader(stream))
                    {
                        result = streamReader.ReadToEnd();
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("类型为{0}的对象{1}序列化出错!", obj.GetType(), obj), e);
            }
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="input"></param>
        /// <returns></returns>
        public static T XmlDeserialize<T>(string input) where T : class
        {
            // Returns null when the deserialized object is not a T.
            return XmlDeserialize(typeof(T), input) as T;
        }

        /// <summary>
        /// 将字符串转换为流
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static Stream GenerateStreamFromString(string s)
        {
            var stream = new MemoryStream();
            // The writer is not disposed because that would also close the returned stream. It is
            // flushed and rewound so that reading starts at the first byte, and the caller owns
            // the stream.
            var writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="type"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public static object XmlDeserialize(Type type, string input)
        {
            if (type == null)
                throw new ArgumentNullException("type");
            try
            {
                var ser = new XmlSerializer(type);
                // Leading whitespace is trimmed because an XML declaration must be at the very
                // start of the text to parse.
                input = input.Trim();
                return ser.Deserialize(GenerateStreamFromString(input));
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("将字符串{0}反序列化为类型{1}时失败", input, type), e);
            }
        }

        /// <summary>
        /// 对象转换为键值对
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static Dictionary<string, object> ToDictionary(object o)
        {
            var t = o.GetType();
            var propertyInfos = t.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            // Each public instance property's getter is called, and the property names become the
            // dictionary keys.
            return propertyInfos.ToDictionary(propertyInfo => propertyInfo.Name,
                propertyInfo => propertyInfo.GetValue(o, null));
        }
        /// <summary>
        /// 二进制序列化
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static byte[] BinSerialize(object obj)
        {
            // A null input returns null. Otherwise the object is serialized, the stream is
            // rewound, and the whole buffer is copied out.
            if (obj == null) return null;
            var ms = new MemoryStream();
            var bf = new BinaryFormatter();
            bf.Serialize(ms, obj);
            ms.Position = 0;
            var bytes = new byte[ms.Length];
            ms.Read(bytes, 0, bytes.Length);
            ms.Close();
            return bytes;
        }

        /// <summary>
        /// 二进制反序列化
        /// </summary>
        ///<param name="bytes"></param>
        public static object BinDeserialize(byte[] bytes)
        {
            object result = null;
            // A null input returns null rather than throwing.
            if (bytes == null) return result;
            var ms = new MemoryStream(bytes) { Position = 0 };
            var bf = new BinaryFormatter();
            result = bf.Deserialize(ms);
            ms.Close();
            return result;
        }

        /// <summary>
        ///  深度克隆一个对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t"></param>
        /// <returns></returns>
        public static T DeepClone<T>(T t) where T : class
        {
            // Every object reachable from t must be serializable by BinaryFormatter; a null input
            // returns null.
            return BinDeserialize(BinSerialize(t)) as T;
        }
    }
}
