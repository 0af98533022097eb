/*
 * Shows the icons still for sale. OnEnable, or a call to LoadProfileIconStoreUI with playSound
 * true, gives each store item its index and price text. It also hides icons that are already
 * unlocked.
 */
using System.Collections.Generic;
using UnityEngine;

public class StoreUI : MonoBehaviour
{
    public static StoreUI instance;

    [Header("UI")]
    public List<GameObject> profileIconsGameObjects;

    private void Awake()
    {
        instance = this;
    }

    private void OnEnable()
    {
        LoadProfileIconStoreUI(false);
    }

    public void LoadProfileIconStoreUI(bool playSound)
    {
        if (playSound == true)
        {
            AudioManager.instance.PlayUISound("Click");
        }

        for (int i = 0; i < profileIconsGameObjects.Count; i++)
        {
            profileIconsGameObjects[i].GetComponent<ThisProfileIconStoreUI>().profileIconIndex = i;
            profileIconsGameObjects[i].GetComponent<ThisProfileIconStoreUI>().profileIconNormalCurrencyCostText.text = ProfileManager.instance.profileIconsData[i].normalCurrencyCostToUnlock.ToString();
            // In the example's start state, icon 0 is unlocked and hidden, while icons 1 and 2
            // show prices 40 and 80.
            profileIconsGameObjects[i].SetActive(ProfileManager.instance.profileIconsSaveData[i].unlocked == false);
        }
    }
}
