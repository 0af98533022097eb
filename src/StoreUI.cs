using UnityEngine;

public class StoreUI : MonoBehaviour
{
    public static StoreUI instance;

    private void Awake()
    {
        instance = this;
    }

    public void LoadProfileIconStoreUI(bool playSound)
    {
    }
}
