/*
 * Logs in to a HASP key feature with a vendor code and logs out again. LoginDemo returns null when
 * the login fails. LogoutDemo returns 1 only when logout succeeds; it also disposes the handle and
 * nulls it.
 */
using Aladdin.HASP;
using System;

namespace LwcV3
{
  internal class HaspCheck
  {
    protected Hasp LoginDemo(ValueType feature)
    {
      Hasp hasp = new Hasp((HaspFeature) feature);
      string vendor_code = VendorCode.Code;
      hasp.Login(vendor_code);
      Hasp hasp1 = !hasp.IsLoggedIn() ? (Hasp) null : hasp;
      // Keeps this object reachable until the login call has finished.
      GC.KeepAlive((object) this);
      return hasp1;
    }

    protected int LogoutDemo(ref Hasp hasp)
    {
      if ((Hasp) null == hasp || !hasp.IsLoggedIn())
        return 0;
      bool flag = HaspStatus.StatusOk == hasp.Logout();
      hasp.Dispose();
      hasp = (Hasp) null;
      return flag ? 1 : 0;
    }
  }
}
