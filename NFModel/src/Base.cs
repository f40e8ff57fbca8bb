/*
 * Gives model records a Clone that deep-copies by writing the instance with DataContractSerializer
 * into memory and reading it back as T.
 */
using System;
using System.Runtime.Serialization;
using System.IO;

namespace NFModel
{
    /// <summary>
    /// 模型 基类
    /// </summary>
    [Serializable]
    public class Base<T>
    {

        public T Clone()
        {
            if (this == null) return default(T);
            DataContractSerializer Ds = new DataContractSerializer(this.GetType());
            MemoryStream Ms = new MemoryStream();
            Ds.WriteObject(Ms, this);
            // Writing leaves the stream at its end, so rewinding lets ReadObject start from the
            // first byte.
            Ms.Seek(0, SeekOrigin.Begin);
            return (T)Ds.ReadObject(Ms);
        }


        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    } 
}
