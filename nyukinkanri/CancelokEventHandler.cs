/*
 * Declares two parameterless, void-returning delegate types, one for each button event.
 */
namespace nyukinkanri
{
    public delegate void OKボタンイベントHandler();
    public delegate void CancelボタンイベントHandler();
}
