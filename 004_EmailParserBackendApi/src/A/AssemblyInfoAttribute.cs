/*
 * Declares an attribute that takes one string argument and keeps nothing.
 */
namespace A {
    class AssemblyInfoAttribute : System.Attribute {
        public AssemblyInfoAttribute(string str) {

        }
    }

}
