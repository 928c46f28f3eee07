/*
 * Lists component kinds; UNKNOW_COMP is 0, so the others are 1 to 3.
 */
namespace Syrevex.Print.Headless {
public enum COMPONENT_TYPES {
  UNKNOW_COMP = 0,
  STL_COMP,
  SLC_COMP,
  CTL_COMP
}

}
