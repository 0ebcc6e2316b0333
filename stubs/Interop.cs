// Stand-in: the namespaces of Word's interop assembly and of the UNO CLI types. No registry here
// serves either; the library only names them in using lines and calls nothing in them.
namespace Microsoft.Office.Interop.Word { }
namespace unoidl.com.sun.star.beans { }
namespace unoidl.com.sun.star.container { }
namespace unoidl.com.sun.star.lang { }
namespace unoidl.com.sun.star.text { }
