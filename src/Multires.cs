using UnityEngine;
public class Multires : MonoBehaviour {
private float x;
private float y;
private SpriteRenderer render;
 
 void Start () {
	// Set our initial device resolution:
	x = 800.0f;
	y = 480.0f;

	// Store the current screen resolution:
	float currentWidth = Screen.width;
	float currentHeight = Screen.height;
	
	// You can also lock the device orientation if you need.  This is reccommended particularly when you are just getting started:
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		 render = this.gameObject.GetComponent<SpriteRenderer>();//gets the sprite renderer
        Vector3 worldPos =Camera.main.WorldToScreenPoint(render.transform.localScale);
		   
	float currentLocalScaleX =(transform.localScale.x);// gets old scale of x
        // The factor 480/800 × width/height is 1 on an 800×480 screen and grows on wider screens,
        // e.g. 1280×720 gives 0.6 × 1.778 ≈ 1.067.
        float newLocalScaleX =(currentLocalScaleX* y/x) * currentWidth/currentHeight;// formula for new scale of x with new res
		// Only X is stretched; Y and Z keep their current scale.
		transform.localScale=new Vector3(newLocalScaleX,transform.localScale.y,transform.localScale.z);// sets the x scale to new resold
		
		// Same factor moves the sprite outward from the parent origin, keeping its place relative
		// to the stretched layout.
		float newPositionX =transform.localPosition.x*y/x*currentWidth/currentHeight;//formula for new position

		transform.localPosition=new Vector3(newPositionX,transform.localPosition.y,transform.localPosition.z);// sets the position to new
		

}
}
