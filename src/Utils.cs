/*
 * Scales points from an 800 by 480 logical layout to the real screen size, and reports when Escape
 * is pressed.
 */
using UnityEngine;


public class Utils{

	private const float LOGICAL_WIDTH = 800.0f;
	private const float LOGICAL_HEIGHT = 480.0f;
	
 public static float getX(float valX)
  {
	  // The times 100 and over 100 cancel out, so a valX of 400 maps to half of Screen.width.
	  float xValue =  valX/ LOGICAL_WIDTH *100;

	  return (xValue/100)*Screen.width;

  }
    public static float getY(float valY)
  {
	float yValue =  valY/LOGICAL_HEIGHT * 100;

	  return (yValue/100)* Screen.height;
  }


  /// <summary>
  /// This is true only in the frame when Escape goes down.
  /// </summary>
  public bool isBackKeyPressed(){
				if (Input.GetKeyDown(KeyCode.Escape)) {
						return true;
				}
		return false;	
		}
}
