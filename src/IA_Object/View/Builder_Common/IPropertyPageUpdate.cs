/*
 * Declares a single-method contract: implementers supply a parameterless Update returning nothing.
 */
namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common
{
    public interface IPropertyPageUpdate
    {
        void Update();
    }
}
