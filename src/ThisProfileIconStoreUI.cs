/*
 * A store entry for one profile icon. profileIconIndex indexes both ProfileManager's icon data
 * (cost) and its save data (unlock flag). OnGUI keeps the purchase button usable only while the
 * balance covers the cost. PurchaseProfileIcon deducts the cost, unlocks the icon, saves, then
 * reloads the icon store.
 */
using UnityEngine;
using UnityEngine.UI;

public class ThisProfileIconStoreUI : MonoBehaviour
{
    [Header("UI")]
    public Image profileIconImage;
    public Text profileIconNameText;
    public Button purchaseButton;
    public Text profileIconNormalCurrencyCostText;

    [HideInInspector]
    public int profileIconIndex;

    private void OnGUI()
    {
        // For example, a balance of 50 against a cost of 80 gives -30, so the button is disabled.
        // A balance of exactly 80 gives 0, which enables it.
        if (CurrencyManager.instance.normalCurrency - ProfileManager.instance.profileIconsData[profileIconIndex].normalCurrencyCostToUnlock >= 0)
        {
            purchaseButton.interactable = true;
        }
        else
        {
            purchaseButton.interactable = false;
        }
    }

    public void PurchaseProfileIcon()
    {
        // Checks the balance again at purchase time instead of relying only on the button state.
        if (CurrencyManager.instance.normalCurrency >= ProfileManager.instance.profileIconsData[profileIconIndex].normalCurrencyCostToUnlock)
        {
            AudioManager.instance.PlayUISound("Coin");
            CurrencyManager.instance.normalCurrency -= ProfileManager.instance.profileIconsData[profileIconIndex].normalCurrencyCostToUnlock;
            ProfileManager.instance.profileIconsSaveData[profileIconIndex].unlocked = true;
            SaveLoadManager.instance.Save();
            StoreUI.instance.LoadProfileIconStoreUI(false);
        }
    }
}
