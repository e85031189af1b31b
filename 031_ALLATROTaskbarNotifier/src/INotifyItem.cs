namespace ALLATRO.TaskbarNotifier
{
    /// <summary>
    /// An item the taskbar notifier pops up (040 MCMessage): its title and text, an id, how often it
    /// was shown and whether it still needs showing, and its reaction to a click on the pop-up.
    /// </summary>
    public interface INotifyItem
    {
        string NotifyID { get; set; }

        string Title { get; set; }

        string Content { get; set; }

        int ShowTimes { get; set; }

        int ReshowIntervalSecond { get; set; }

        bool NeedShow();

        bool HandleClick(ITaskbarNotifier sender, TaskbarNotifierFormClickType clickType);
    }

    /// <summary>
    /// The pop-up window that shows INotifyItems; handed to HandleClick as the sender.
    /// </summary>
    public interface ITaskbarNotifier
    {
    }

    /// <summary>
    /// Which part of the pop-up was clicked: its title or its text.
    /// </summary>
    public enum TaskbarNotifierFormClickType
    {
        Title,
        Content
    }
}
