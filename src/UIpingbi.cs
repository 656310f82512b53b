/*
 * A single instance, registered in Awake, tells world scripts whether the pointer is over UI.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UIpingbi : MonoBehaviour {
    public static UIpingbi ins;

    void Awake() {
        ins = this;
    }

    //点在UI上时返回true，世界里的物体不再响应
    public bool IsPointerOverUIObject() {
        return EventSystem.current.IsPointerOverGameObject();
    }
}
