/*
 * Keeps coins and icon unlock states in SaveData.json under the persistent data path. Start sets
 * the path and, if the file exists, loads it into CurrencyManager and ProfileManager. Save writes
 * the current values back.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class SaveLoadManager : MonoBehaviour
{
    public static SaveLoadManager instance;

    private string saveDataPath;

    private void Awake()
    {
        instance = this;
    }

    private void Start()
    {
        // Start must run before Save, since only Start sets this path.
        saveDataPath = Path.Combine(Application.persistentDataPath, "SaveData.json");
        if (File.Exists(saveDataPath) == true)
        {
            SaveData saveData = JsonUtility.FromJson<SaveData>(File.ReadAllText(saveDataPath));
            CurrencyManager.instance.normalCurrency = saveData.normalCurrency;
            ProfileManager.instance.profileIconsSaveData = saveData.profileIconsSaveData;
        }
    }

    public void Save()
    {
        SaveData saveData = new SaveData { normalCurrency = CurrencyManager.instance.normalCurrency, profileIconsSaveData = ProfileManager.instance.profileIconsSaveData };
        File.WriteAllText(saveDataPath, JsonUtility.ToJson(saveData));
    }
}

[System.Serializable]
public class SaveData
{
    public int normalCurrency;
    public List<ProfileIconSaveData> profileIconsSaveData;
}
