partial class Module
{
}
