/*
 * Turns a left-button press and release on the same 2D collider into an action chosen by that
 * object's name. Pressing clears the remembered name. While the button is held, the first frame
 * records the name of the collider under the pointer and locks the selection. On release, the
 * action runs only if the collider under the pointer still has that name.
 */
using System.Collections.Generic;
using UnityEngine;

public class ClickFreeGems : MonoBehaviour
{
    private string nameObj = string.Empty;
    private bool isHold = false;
    private bool select;
    // Use this for initialization
    void Start()
    {

    }
    static Dictionary<string, int> aw;
    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            isHold = true;
            nameObj = string.Empty;
        }
        if (Input.GetMouseButtonUp(0))
        {
            isHold = false;
            select = false;
            // Releasing over another object, or over empty space, runs nothing, so dragging off an
            // object cancels it.
            if (checkTouch(Input.mousePosition) != null && checkTouch(Input.mousePosition).name == nameObj)
            {
                addAction(nameObj);
            }
        }

        if (isHold)
        {
            if (!select && checkTouch(Input.mousePosition) != null)
            {
                holdeffect(checkTouch(Input.mousePosition).name);
                nameObj = checkTouch(Input.mousePosition).name;
            }
            // Set even when nothing was hit, so a press that starts on empty space never selects
            // an object later.
            select = true;
        }
        else
        {
            unSelect();
        }

    }

    void addAction(string nameobj)
    {

        // Names are compared exactly, including case.
        switch (nameobj)
        {
            case "free_gems":
                Debug.Log("Co vao day ne anh");
                InitScript.Instance.currentReward = RewardedAdsType.GetGems;
                InitScript.Instance.ShowRewardedAds();
                break;
            case "sound":

                break;
            case "soundoff":

                break;
            case "rate":
                {
                    break;
                }
        }
    }
    void holdeffect(string nameobj)
    {

    }
    void unSelect()
    {

    }
    /// <summary>
    /// Drops the world z so the check runs on the 2D plane, and returns null when no collider
    /// covers the point.
    /// </summary>
    GameObject checkTouch(Vector3 pos)
    {
        var wp = Camera.main.ScreenToWorldPoint(pos);
        var touchPos = new Vector2(wp.x, wp.y);
        GameObject g = null;
        if (Physics2D.OverlapPoint(touchPos))
        {
            g = Physics2D.OverlapPoint(touchPos).gameObject;
        }
        return g;
    }
}
