/*
 * Holds, through a static instance, each icon's unlock price in profileIconsData and, at the same
 * index, its unlocked state in profileIconsSaveData.
 */
using System.Collections.Generic;
using UnityEngine;

public class ProfileManager : MonoBehaviour
{
    public static ProfileManager instance;

    [Header("Variables")]
    public List<ProfileIconData> profileIconsData;
    public List<ProfileIconSaveData> profileIconsSaveData;

    private void Awake()
    {
        instance = this;
    }
}

[System.Serializable]
public class ProfileIconData
{
    public int normalCurrencyCostToUnlock;
}

[System.Serializable]
public class ProfileIconSaveData
{
    public bool unlocked;
}
