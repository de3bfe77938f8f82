/*
 * Gathers the scene objects that gameplay draws into: the camera, three canvases each set to their
 * real size and scaled by GridScale, and the HogCenter object. HogCenter is shrunk to 0.005 in x
 * and y, with z left at 1, before it is wrapped in a linear space. A bilinear map from the shared
 * global linear space to that space then gives later code one place to convert between the two.
 */
namespace GameLogic
{
  public class HogSceneHierarchy : SceneHierarchy
  {
    public readonly UnityEngine.Camera Camera;
    public readonly Canvas SceneCanvas1;
    public readonly Canvas SceneCanvas2;
    public readonly Canvas SceneCanvas3;
    public readonly UnityEngine.GameObject HogCenter;

    public HogCenterLinearSpace3 HogCenterLinearSpace3;
    public BilinearMap3<GlobalLinearSpace3, HogCenterLinearSpace3> GlobalToHogCenter;

    public HogSceneHierarchy()
    {
      Camera = RenderHelper.Find("Camera").GetComponent<UnityEngine.Camera>();
      SceneCanvas1 = Canvas.Find("SceneCanvas1");
      SceneCanvas1.SetRealSize();
      SceneCanvas1.SetScale(GridScale);
      SceneCanvas2 = Canvas.Find("SceneCanvas2");
      SceneCanvas2.SetRealSize();
      SceneCanvas2.SetScale(GridScale);
      SceneCanvas3 = Canvas.Find("SceneCanvas3");
      SceneCanvas3.SetRealSize();
      SceneCanvas3.SetScale(GridScale);
      HogCenter = RenderHelper.Find("HogCenter");
      HogCenter.transform.localScale = new UnityEngine.Vector3(0.005f, 0.005f, 1f);
      HogCenterLinearSpace3 = new HogCenterLinearSpace3(HogCenter);
      GlobalToHogCenter = new BilinearMap3<GlobalLinearSpace3, HogCenterLinearSpace3>(SetInfoHelper.GlobalLinearSpace3, HogCenterLinearSpace3);
    }
  }
}
