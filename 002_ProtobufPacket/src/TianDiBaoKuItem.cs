/*
 * Fills one tier row of a list from a Tab_TianDiBaoKuInfo row. It sets the name, the level and a
 * status line, and turns on lock, seal or challenge sprites by comparing the row id with
 * GameManager.PlayerDataPool.Tier. CleanUp runs first, so a null row leaves a blank row with every
 * sprite hidden.
 */
using UnityEngine;
using Games.Table;

public class TianDiBaoKuItem : MonoBehaviour
{
    public GameObject sprLock;
    public GameObject sprFengYin;
    public GameObject sprChall;

    public UILabel labelName;
    public UILabel labelLevel;
    public UILabel LableInfo;

    public void InitData(Tab_TianDiBaoKuInfo info)
    {
        CleanUp();

        if (info == null)
        {
            return;
        }

        if (labelName)
        {
            labelName.text = info.Name;
        }

        if (labelLevel)
        {
            labelLevel.text = Utils.GetLevelName(info.Level);
        }

        if (LableInfo)
        {
            // Example with player tier 10: row 10 shows the DaoFa text and the challenge sprite,
            // row 9 shows text 5136, and row 11 shows text 5134 and the lock.
            if (info.Id == GameManager.PlayerDataPool.Tier)
            {
                LableInfo.text = StrDictionary.GetClientDictionaryString("#{2532}", info.DaoFa);
            }
            else if (info.Id < GameManager.PlayerDataPool.Tier)
            {
                LableInfo.text = StrDictionary.GetDicByID(5136);
            }
            else
            {
                LableInfo.text = StrDictionary.GetDicByID(5134);
            }
        }

        EnableChall(info.Id == GameManager.PlayerDataPool.Tier);
        EnableLock(info.Id > GameManager.PlayerDataPool.Tier);
        // The seal sprite depends only on RealTier, so a sealed row can also show the lock or
        // challenge sprite.
        EnableFengYin(info.RealTier == -1);
    }

    void CleanUp()
    {
        EnableLock(false);
        EnableFengYin(false);
        EnableChall(false);

        if (labelName)
        {
            labelName.text = string.Empty;
        }

        if (labelLevel)
        {
            labelLevel.text = string.Empty;
        }

        if (LableInfo)
        {
            LableInfo.text = string.Empty;
        }
    }

    /// <summary>
    /// Each toggle skips an unassigned sprite, so rows built without some sprites still work.
    /// </summary>
    private void EnableLock(bool bLock)
    {
        if (sprLock)
        {
            sprLock.SetActive(bLock);
        }
    }

    private void EnableFengYin(bool bFengYin)
    {
        if (sprFengYin)
        {
            sprFengYin.SetActive(bFengYin);
        }
    }

    private void EnableChall(bool bChall)
    {
        if (sprChall)
        {
            sprChall.SetActive(bChall);
        }
    }

    public void IsShow(bool isShow)
    {
        gameObject.SetActive(isShow);
    }
}
