/*
 * Saveflie writes a list of SaveStructure.SaveData to filePath with BinaryFormatter and the same
 * binder that Load uses to read the list back. Awake starts test as an empty list.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
public class Save : MonoBehaviour
{
    public string filename;
    public Match3_Creator Match3_Creators;
    public string levelname;
    public List<SaveStructure.SaveData> test = new List<SaveStructure.SaveData>();
     void Awake()
    {
         test = new List<SaveStructure.SaveData>();
    }
    public static void Saveflie(string filePath,List<SaveStructure.SaveData> data)
    {
        // FileMode.Create overwrites any existing file at filePath.
        Stream openFileStream = File.Open(filePath, FileMode.Create);
        new BinaryFormatter()
        {
            Binder = new SaveStructure.VersionDeserializationBinder()
        }.Serialize(openFileStream, data);
        openFileStream.Close();
    }
    void OnGUI()
    {
    }
}
