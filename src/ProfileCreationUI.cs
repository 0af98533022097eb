/*
 * Lists the icons a new profile can pick. Each time it is enabled, OnEnable gives every icon
 * object its index and shows it only if ProfileManager marks that icon unlocked.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ProfileCreationUI : MonoBehaviour
{
    public static ProfileCreationUI instance;

    [Header("UI")]
    public List<GameObject> profileIconsGameObjects;
    public List<Image> profileIconBackgroundImages;
    public Color defaultColor;
    public Color selectedColor;

    [HideInInspector]
    public int selectedProfileIconIndex;

    private void Awake()
    {
        instance = this;
    }

    private void OnEnable()
    {
        for (int i = 0; i < profileIconsGameObjects.Count; i++)
        {
            profileIconsGameObjects[i].GetComponent<ThisProfileIconCreationUI>().profileIconIndex = i;
            // profileIconsSaveData needs an entry for every icon object, matched by index.
            profileIconsGameObjects[i].SetActive(ProfileManager.instance.profileIconsSaveData[i].unlocked);
        }
    }
}
