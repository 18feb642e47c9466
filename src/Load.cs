/*
 * Builds a level at Start. The level name stored under the player's "_NextLevel" key selects the
 * resource "Level-" plus that name as a TextAsset. Loaddata deserializes its bytes into a list of
 * SaveStructure.SaveData, and that list goes to Match3_Creators.createfromsavedfile.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
public class Load : MonoBehaviour
{
    public string filename;
    public Match3_Creator Match3_Creators;
    public string levelname;
    public List<SaveStructure.SaveData> test = new List<SaveStructure.SaveData>();
    public Res Res;
    public byte[] pathname;
    TextAsset currentfile;
     void Start()
    {
        levelname =PlayerPrefs.GetString(PlayerPrefs.GetString("cur_Playername")+"_NextLevel");
        // With an empty level name the resource is not loaded and pathname keeps whatever bytes it
        // already holds.
        if (levelname != string.Empty)
        {
            currentfile  =Resources.Load("Level-"+levelname) as TextAsset;
            pathname=currentfile.bytes;
        }
        test= Loaddata(pathname);
        Match3_Creators.createfromsavedfile(test);
    }
  public static List<SaveStructure.SaveData> Loaddata(byte[] filedata)
    {
        Stream openFileStream = new MemoryStream(filedata);
        List<SaveStructure.SaveData> data = (List<SaveStructure.SaveData>)new BinaryFormatter()
        {
            // The binder resolves each stored type name against the running assembly, matching
            // what Save.Saveflie writes.
            Binder = new SaveStructure.VersionDeserializationBinder()
        }.Deserialize(openFileStream);
        openFileStream.Close();
        return data;
    }
    void OnGUI()
    {
    }
}
