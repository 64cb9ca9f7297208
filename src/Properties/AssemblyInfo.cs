// LwcV3.Properties: the namespace Form3's files import; the program keeps no generated settings or resources in it.
namespace LwcV3.Properties
{
}
