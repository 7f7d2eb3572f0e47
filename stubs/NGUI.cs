// Stand-in for NGUI, the Unity UI package, not NGUI itself: only the members that the game's scripts
// use, written from them. The host sets UICamera's touch and camera and sends OnPress and OnDrag.
using UnityEngine;

public class UIDragObject : MonoBehaviour {
	public Transform target;
	public Vector3 scale = new Vector3(1, 1, 0);
	protected Plane mPlane;
	protected Vector3 mLastPos;
	protected bool mPressed;
	protected int mTouchID;
	protected bool mStarted;

	// A press starts a fresh drag on the plane through the target, facing the camera.
	void OnPress (bool pressed) {
		mPressed = pressed;
		if (pressed) {
			mTouchID = UICamera.currentTouchID;
			mStarted = false;
			mPlane = new Plane(new Vector3(0, 0, -1), target.position);
		}
	}

	protected void Move (Vector3 worldDelta) {
		target.position = target.position + worldDelta;
	}
}

public class UICamera {
	public enum ClickNotification { None, BasedOnDelta }

	public class MouseOrTouch {
		public Vector2 pos;
		public ClickNotification clickNotification;
	}

	public static int currentTouchID;
	public static MouseOrTouch currentTouch = new MouseOrTouch();
	public static Camera currentCamera;
}

public static class NGUITools {
	public static bool GetActive (GameObject go) {
		return go != null && go.activeSelf;
	}
}

public class UITexture : MonoBehaviour {
	public Texture mainTexture;
}
