/*
 * Declares an empty wrapper class with no members in this namespace.
 */
namespace com.smart.core {
  public class dorbevan_3dmodel_wrapper {
  }
}
