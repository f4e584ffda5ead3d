using System.IO;
using System.Xml.Serialization;

/// <summary>
/// The continue save: a SaveData written as XML.
/// </summary>
public class ContinueData
{
	public SaveData Data {get;set;}

	public void Load(string path)
	{
		using(FileStream stream = File.OpenRead(path))
		{
			Data = (SaveData)new XmlSerializer(typeof(SaveData)).Deserialize(stream);
		}
	}
}
