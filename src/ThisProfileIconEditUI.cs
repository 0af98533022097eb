/*
 * An icon button on the profile edit screen. Selecting it plays a click and stores its index as
 * ProfileEditUI's selection.
 */
using UnityEngine;
using UnityEngine.UI;

public class ThisProfileIconEditUI : MonoBehaviour
{
    [Header("UI")]
    public Image profileIconBackgroundImage;
    public Image profileIconImage;

    [HideInInspector]
    public int profileIconIndex;

    public void SelectProfileIcon()
    {
        AudioManager.instance.PlayUISound("Click");
        ProfileEditUI.instance.selectedProfileIconIndex = profileIconIndex;
        // Resets every icon background to the default color before highlighting this one, so only
        // one icon looks selected.
        foreach (Image image in ProfileEditUI.instance.profileIconBackgroundImages)
        {
            image.color = ProfileEditUI.instance.defaultColor;
        }
        profileIconBackgroundImage.color = ProfileEditUI.instance.selectedColor;
    }
}
