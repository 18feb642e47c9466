/*
 * Defines the record type that level files are made of and the binder that reads them back.
 * SaveData stores four ints under fixed names, written by GetObjectData and read by the
 * deserialization constructor. VersionDeserializationBinder looks up each stored type name in the
 * running assembly, whatever assembly name the file recorded.
 */
using System;
using UnityEngine;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

[Serializable]
public class SaveStructure : ISerializable
{
    [Serializable]
    public class SaveData : ISerializable
    {
        public int col_num;
        public int disableobj;
      
        public int BG;
        public int chain;
        
        public SaveData()
        { }
       
        /// <summary>
        /// The keys must match those in GetObjectData; GetValue throws a SerializationException
        /// when a key is missing from the data.
        /// </summary>
        public SaveData(SerializationInfo info, StreamingContext ctxt)
        {
            col_num = (int)info.GetValue("col_num", typeof(int));
            disableobj = (int)info.GetValue("disableobj", typeof(int));
            BG = (int)info.GetValue("BG", typeof(int));
            chain = (int)info.GetValue("chain", typeof(int));
        }
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("col_num", col_num);
            info.AddValue("disableobj", disableobj);
            info.AddValue("BG", BG);
            info.AddValue("chain", chain);
        }
    }
    /// <summary>
    /// The outer class adds no values of its own.
    /// </summary>
    public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
    {
    }
    public sealed class VersionDeserializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            if (!string.IsNullOrEmpty(assemblyName) && !string.IsNullOrEmpty(typeName))
            {
                Type typeToDeserialize = null;

                // The recorded assembly name is replaced. For example, "SaveStructure+SaveData" is
                // looked up as "SaveStructure+SaveData, " followed by the running assembly's full
                // name.
                assemblyName = System.Reflection.Assembly.GetExecutingAssembly().FullName;

                // The following line of code returns the type.
                typeToDeserialize = Type.GetType(String.Format("{0}, {1}",
                    typeName, assemblyName));

                return typeToDeserialize;
            }

            // An empty assembly or type name gives null, and so does a name Type.GetType cannot
            // find.
            return null;
        }
    }
}
