// Stand-in for PowerPoint's object model (Microsoft.Office.Interop.PowerPoint): only the
// interfaces and members that the add-in casts to and calls. Nothing here implements them,
// since Mono can't reach a running PowerPoint.
using System.Collections;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface _Application
    {
        DocumentWindow ActiveWindow { get; }
        Presentation ActivePresentation { get; }
    }

    public interface Application : _Application
    {
    }

    public interface DocumentWindow
    {
        Selection Selection { get; }
    }

    public interface Selection
    {
        SlideRange SlideRange { get; }
    }

    public interface SlideRange : IEnumerable
    {
        int Count { get; }
        void ApplyTemplate(string FileName);
    }

    public interface Design
    {
        string Name { get; }
    }

    public interface _Slide
    {
        Design Design { get; }
        void ApplyTemplate(string FileName);
    }

    public interface Slide : _Slide
    {
    }

    public interface Slides : IEnumerable
    {
    }

    public interface _Presentation
    {
        Slides Slides { get; }
        void ApplyTemplate(string FileName);
    }

    public interface Presentation : _Presentation
    {
    }
}
