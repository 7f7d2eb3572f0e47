using UnityEngine;

/// <summary>
/// Drag handle for the washing hand that keeps the total travel within two world units of where the
/// drag began on each axis.
/// </summary>
public class CustomUIDragSteeringWheel : UIDragObject
{
	
	private const float minY = -2f;
	private const float maxY = 2f;
	private const float minX = -2f;
	private const float maxX = 2f;
	
	private float acumY;
	private float acumX;
	
	public float x;
	public float y;
	public bool shawar_check;
	public GameObject hand;
	public GameObject head_hand;
	public bool check;
	
	private float currentPosX;
	private float currentPosY;
	
	private float lastPosX;
	private float lastPosY;

	private Vector3 localStartPos;
	
	// Use this for initialization
	void Start () {
		localStartPos = transform.localPosition;
		lastPosX = target.transform.position.x;
		lastPosY = target.transform.position.y;
	}

	void OnDrag (Vector2 delta) {
		
		if (mPressed && mTouchID == UICamera.currentTouchID && enabled && NGUITools.GetActive(gameObject) && target != null)
		{
			UICamera.currentTouch.clickNotification = UICamera.ClickNotification.BasedOnDelta;

			// Screen position of the pointer (where the finger is on the screen)
			Ray ray = UICamera.currentCamera.ScreenPointToRay(UICamera.currentTouch.pos);

			float dist = 0f;

			if (mPlane.Raycast(ray, out dist))
			{
				// Current position of the pointer
				Vector3 currentPos = ray.GetPoint(dist);

				// Delta position over the last few frames
				Vector3 offset = currentPos - mLastPos;

				// Last position of the pointer
				mLastPos = currentPos;

				// The first drag event only sets mLastPos, so its offset is zeroed to avoid a jump
				// from a stale position.
				if (!mStarted)
				{
					mStarted = true;
					offset = Vector3.zero;
				}

				if (offset.x != 0f || offset.y != 0f)
				{
					offset = target.InverseTransformDirection(offset);
					offset.Scale(scale);
					offset = target.TransformDirection(offset);
				}
				
				// Position is sampled before and after Move so the accumulated travel uses the
				// real movement, not the scaled pointer offset.
				lastPosY = target.transform.position.y;
				lastPosX = target.transform.position.x;

				// Apply the offset and hence move the target
				Move(offset);
				
				currentPosY = target.transform.position.y;
				currentPosX = target.transform.position.x;
				
				var deltay = currentPosY - lastPosY;
				var deltax = currentPosX - lastPosX;

				Vector3 auxx = new Vector3(offset.x,0f, 0f);
				
				Vector3 auxy = new Vector3(0f,offset.y, 0f);
				
				//con el y
				if ((deltay + acumY) > maxY || (deltay + acumY) < minY)
				{
					Move(-auxy);
				}
				else
				{
					acumY += deltay;
				}
				
				//x
				if ((deltax + acumX) > maxX || (deltax + acumX) < minX)
				{
					Move(-auxx);
				}
				else
				{
					acumX += deltax;

				}
				
			}
		}
	}

	void FixedUpdate () {
		
		// Outputs are the totals over their limit, so each stays within -1..1; X is negated.
		x = -acumX/maxX;
		y = acumY/maxY;
		check = mPressed ;
		// On release the target eases back to its start and the totals decay toward zero, so a new
		// drag has the full range again.
		if(!mPressed)
		{
			target.transform.localPosition = Vector3.Lerp(target.transform.localPosition,localStartPos,Time.deltaTime * 2);
			acumY = Mathf.Lerp(acumY,0,Time.deltaTime * 1);
			acumX = Mathf.Lerp(acumX,0,Time.deltaTime * 1);
		}

		if(mPressed)
		{
			hand.SetActive(false);
			head_hand.SetActive(true);
			
			if(!shawar_check)
			{
				// Lerp clamps t to 1, so this is always 40 degrees of tilt while pressed.
				transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y, Mathf.Lerp(0,40,40));

			}
		}
		else
		{
			transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y, Mathf.Lerp(0, 0,0));
		}
	}
}
