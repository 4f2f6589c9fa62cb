// Stand-in: an empty System.Web.UI.MobileControls namespace, which Mono's System.Web.Mobile.dll
// lacks, so that the precompiled page's using directive compiles. It holds no types.
namespace System.Web.UI.MobileControls { }
