/*
 * Wraps MVVM Light's IMessenger so window commands and named commands are sent and received
 * through keys built by MessengerKeys. The Normal region pairs senders keyed by a window Type with
 * Register and UnRegister methods keyed by a window instance's runtime type. The Args region sends
 * a named command twice: an EventCmdArgs broadcast that RegisterCmd listeners filter by key, then
 * a string or payload on the key itself, which RegisterCmd<TMessage> receives directly. Receivers
 * must register before the send, since the messenger keeps nothing for later registrations.
 */
namespace KingOfWordMemory.Common
{
    using System;
    using System.Windows;
    using GalaSoft.MvvmLight.Messaging;

    /// <summary>
    /// Window commands use the window type's full name plus a MessengerKeys suffix as the key.
    /// Senders pass a Type and receivers register a Window instance, so both sides must give the
    /// same FullName. The key goes out as the token and as the message, so receivers register
    /// with TMessage string.
    /// </summary>
    public static class MessengerExtension
    {
        #region Normal
        public static void Close(this IMessenger messenger, Type window)
        {
            // For a window type My.Views.MainWindow both arguments are "My.Views.MainWindow"
            // followed by MessengerKeys.Close, so a receiver registered with TMessage other than
            // string is not reached.
            messenger.Send(window.FullName + MessengerKeys.Close, window.FullName + MessengerKeys.Close);
        }
        public static void Min(this IMessenger messenger, Type window)
        {
            messenger.Send(window.FullName + MessengerKeys.Min, window.FullName + MessengerKeys.Min);
        }
        public static void Max(this IMessenger messenger, Type window)
        {
            messenger.Send(window.FullName + MessengerKeys.Max, window.FullName + MessengerKeys.Max);
        }

        public static void RegisterMaxCommand<TMessage>(this IMessenger messenger, Window window
            , Action<TMessage> action)
        {
            // GetType gives the runtime type, so a window subclass registers under its own name
            // and only matches a sender that passes that exact subclass.
            messenger.Register(window, window.GetType().FullName + MessengerKeys.Max
                , action);
        }

        public static void UnRegisterMaxCommand<TMessage>(this IMessenger messenger, Window window)
        {
            // TMessage must equal the type given at registration, or this removes nothing.
            messenger.Unregister<TMessage>(window, window.GetType().FullName + MessengerKeys.Max);
        }

        public static void Normal(this IMessenger messenger, Type window)
        {
            messenger.Send(window.FullName + MessengerKeys.Normal, window.FullName + MessengerKeys.Normal);
        }

        public static void RegisterNormalCommand<TMessage>(this IMessenger messenger, Window window, Action<TMessage> action)
        {
            messenger.Register(window, window.GetType().FullName + MessengerKeys.Normal, action);
        }

        public static void UnRegisterNormalCommand<TMessage>(this IMessenger messenger, Window window)
        {
            messenger.Unregister<TMessage>(window, window.GetType().FullName + MessengerKeys.Normal);
        }

        public static void RegisterMinCommand<TMessage>(this IMessenger messenger, Window window
            , Action<TMessage> action)
        {
            messenger.Register(window, window.GetType().FullName + MessengerKeys.Min, action);
        }

        public static void UnRegisterMinCommand<TMessage>(this IMessenger messenger, Window window)
        {
            messenger.Unregister<TMessage>(window, window.GetType().FullName + MessengerKeys.Min);
        }

        public static void RegisterCloseCommand<TMessage>(this IMessenger messenger, Window window
            , Action<TMessage> action)
        {
            messenger.Register(window, window.GetType().FullName + MessengerKeys.Close
                , action);
        }

        public static void UnRegisterCloseCommand<TMessage>(this IMessenger messenger, Window window)
        {
            messenger.Unregister<TMessage>(window, window.GetType().FullName + MessengerKeys.Close);
        }

        public static void Hide(this IMessenger messenger, Type viewType)
        {
            messenger.Send(viewType.FullName + MessengerKeys.Hide, viewType.FullName + MessengerKeys.Hide);
        }

        public static void RegisterHideCommand<TMessage>(this IMessenger messenger
            , Window window, Action<TMessage> action)
        {
            messenger.Register(window, window.GetType().FullName + MessengerKeys.Hide, action);
        }

        public static void UnRegisterHideCommand<TMessage>(this IMessenger messenger
           , Window window)
        {
            messenger.Unregister<TMessage>(window, window.GetType().FullName + MessengerKeys.Hide);
        }

        public static void Show(this IMessenger messenger, Type viewType)
        {
            messenger.Send(viewType.FullName + MessengerKeys.Show, viewType.FullName + MessengerKeys.Show);
        }

        public static void RegisterShowCommand<TMessage>(this IMessenger messenger, Window window
            , Action<TMessage> action)
        {
            messenger.Register(window, window.GetType().FullName + MessengerKeys.Show, action);
        }

        public static void UnRegisterShowCommand<TMessage>(this IMessenger messenger, Window window)
        {
            messenger.Unregister<TMessage>(window, window.GetType().FullName + MessengerKeys.Show);
        }

        #endregion

        #region Args

        public static void SendCmd(this IMessenger messenger, string cmdName)
        {
            // A null owner makes the key depend on cmdName alone, matching the key both
            // RegisterCmd overloads build.
            string key = MessengerKeys.GetCmdKey(null, cmdName);

            var eventCmdArgs = new EventCmdArgs(_EnumEventCmdType.Invoke, key);

            // The broadcast reaches RegisterCmd listeners; the second send delivers the name as a
            // string on the key, which RegisterCmd<string> receives.
            messenger.Send(eventCmdArgs);
            messenger.Send(cmdName, key);
        }

        public static void RegisterCmd(this IMessenger messenger, object funOwner, Action<string> action, string cmdName = null)
        {
            if (string.IsNullOrEmpty(cmdName))
            {
                // Without an explicit name the handler method's name becomes the command, so a
                // handler named OnSave answers SendCmd("OnSave").
                cmdName = action.Method.Name;
            }

            // Every EventCmdArgs reaches this listener, and the key is recomputed for each
            // message. The handler gets the command name, never a payload. The listener is a
            // closure that only the messenger refers to: keepTargetAlive holds it, or the next
            // garbage collection would drop it from the messenger's weak references.
            messenger.Register<EventCmdArgs>(funOwner, x =>
            {
                if (x.CmdKey == MessengerKeys.GetCmdKey(null, cmdName))
                {
                    action(cmdName);
                }
            }, true);
        }

        public static void RegisterCmd<TMessage>(this IMessenger messenger, object funOwner, Action<TMessage> action, string cmdName = null)
        {
            if (string.IsNullOrEmpty(cmdName))
            {
                cmdName = action.Method.Name;
            }

            // Receives only messages sent on this key whose type is TMessage; no EventCmdArgs
            // filtering is involved.
            messenger.Register<TMessage>(funOwner, MessengerKeys.GetCmdKey(null, cmdName), action);
        }

        public static void SendCmd(this IMessenger messenger, Type funOwner, string cmdName)
        {
            // The owner Type is part of this key, so it reaches a RegisterCmd listener only when
            // GetCmdKey builds the same string for this type as for null.
            string key = MessengerKeys.GetCmdKey(funOwner, cmdName);

            var eventCmdArgs = new EventCmdArgs(_EnumEventCmdType.Invoke, key);

            messenger.Send(eventCmdArgs);
            messenger.Send(cmdName, key);
        }

        public static void SendCmd<TMessage>(this IMessenger messenger, Type funOwner, string cmdName, TMessage para)
        {
            string key = MessengerKeys.GetCmdKey(funOwner, cmdName);

            var eventCmdArgs = new EventCmdArgs(_EnumEventCmdType.Invoke, key);

            messenger.Send(eventCmdArgs);
            // The payload goes to RegisterCmd<TMessage> receivers on the key, while RegisterCmd
            // listeners on the same key get just the command name.
            messenger.Send(para, key);
        }

        public static void UnRegisterCmd<TMessage>(this IMessenger messenger, object funOwner, string cmdName = null)
        {
            // The token is cmdName followed by MessengerKeys.CmdKey, falling back to the owner's
            // full type name; window and non-window owners are handled alike, and it removes a
            // RegisterCmd<TMessage> registration only if GetCmdKey(null, name) yields the same
            // string.
            var ownerType = funOwner.GetType();

            if (typeof(System.Windows.Window).IsAssignableFrom(ownerType))
            {
                cmdName = cmdName ?? ownerType.FullName;
                messenger.Unregister<TMessage>(funOwner, cmdName + MessengerKeys.CmdKey);
            }
            else
            {
                cmdName = cmdName ?? ownerType.FullName;
                messenger.Unregister<TMessage>(funOwner, cmdName + MessengerKeys.CmdKey);
            }
        }
        #endregion
    }
}
