using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class SaveLoadManager : MonoBehaviour
{
    public static SaveLoadManager instance;

    private void Awake()
    {
        instance = this;
    }

    public void Save()
    {
        SaveData saveData = new SaveData { normalCurrency = CurrencyManager.instance.normalCurrency, profileIconsSaveData = ProfileManager.instance.profileIconsSaveData };
        File.WriteAllText(Path.Combine(Application.persistentDataPath, "SaveData.json"), JsonUtility.ToJson(saveData));
    }
}

[System.Serializable]
public class SaveData
{
    public int normalCurrency;
    public List<ProfileIconSaveData> profileIconsSaveData;
}
