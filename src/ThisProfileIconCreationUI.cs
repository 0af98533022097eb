/*
 * An icon button on the profile creation screen. Selecting it plays a click and stores its index
 * as ProfileCreationUI's selection.
 */
using UnityEngine;
using UnityEngine.UI;

public class ThisProfileIconCreationUI : MonoBehaviour
{
    [Header("UI")]
    public Image profileIconBackgroundImage;
    public Image profileIconImage;

    [HideInInspector]
    public int profileIconIndex;

    public void SelectProfileIcon()
    {
        AudioManager.instance.PlayUISound("Click");
        ProfileCreationUI.instance.selectedProfileIconIndex = profileIconIndex;
        // Resets every icon background to the default color before highlighting this one, so only
        // one icon looks selected.
        foreach (Image image in ProfileCreationUI.instance.profileIconBackgroundImages)
        {
            image.color = ProfileCreationUI.instance.defaultColor;
        }
        profileIconBackgroundImage.color = ProfileCreationUI.instance.selectedColor;
    }
}
