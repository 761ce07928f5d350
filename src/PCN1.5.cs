/*
 * Delegate types, and static classes that each hold one public static delegate field, let separate
 * forms call into each other. Code in one place assigns a handler to a field, and code elsewhere
 * invokes it. For example, MyTextBox invokes callbackEventHandlerDeleteTextBox. Because these are
 * plain fields, assigning with = replaces any earlier handler, while += chains handlers. Invoking
 * a field that has not been assigned throws NullReferenceException.
 */
using System;
using System.IO.Ports;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;

using System.Media;



/// <summary>
/// These delegate types are declared outside the namespace, so they belong to the global namespace
/// and are internal by default.
/// </summary>
delegate void SetTextCallbackPCN(string text);

//Делегат.
delegate void MyDelegatAarrayClassObjects(String[] mas);
delegate void MyDelegatAarrayTypeObjects(String[] mas);
delegate void MyDelegateArrayObjectNumber(String[] mas);
delegate void MyDelegate(String arg);
delegate void MyDelegateArrayImagePPKP(Image[] img);
delegate void MyDelegateTextBox(String arg);
delegate void MyDelegateArrayMessage(String[] mas);
delegate void MyDelegateArrayMessageFire(String[] mas);
delegate void MyDelegatAarrayAddressBook(String[] mas);
delegate void MyDelegateArrayProtocols(String[] mas);
delegate void MyDelegateArrayDictionaryPPKP(String[] mas);
delegate void MyDelegateArrayTypePPKP(String[] mas);
delegate void MyDelegatAarrayCodeContactID(String[] mas);

namespace MiveRio
{
    public static class CallBackMy
    {
        public delegate void callbackEvent(String strPPKP);
        public static callbackEvent callbackEventHandlerPPKP;
    }


    public static class CallBackMyPcn
    {
        public delegate void callbackEvent(String str);
        public static callbackEvent callbackEventHandler;
    }

    public static class CallBackMyFireState
    {
        public delegate void callbackEvent(Boolean FireState);
        public static callbackEvent callbackEventHandlerFireState;
    }


    /// <summary>
    /// TimeHide is passed through unchanged; its meaning is up to the assigned handler.
    /// </summary>
    public static class CallBackMyHideFireWindow
    {
        public delegate void callbackEvent(Int32 TimeHide);
        public static callbackEvent callbackEventHandlerHideFireWindow;
    }

    public static class CallBackMyAllarmJornalState
    {
        public delegate void callbackEvent(Boolean AllarmJornalState);
        public static callbackEvent callbackEventHandlerAllarmJornalState;
    }

    public static class CallBackMyObjectsRepairs
    {
        public delegate void callbackEvent(Boolean ObjectsRepairs);
        public static callbackEvent callbackEventHandlerObjectsRepairs;
    }

    public static class CallBackMyHideAllarmJornalWindow
    {
        public delegate void callbackEvent(Int32 TimeHide);
        public static callbackEvent callbackEventHandlerHideAllarmJornalWindow;
    }

    public static class CallBackMyDataPcn
    {
        public delegate void callbackEvent(String str);
        public static callbackEvent callbackEventHandler;
    }

    /// <summary>
    /// MyTextBox invokes this with "True." followed by the label's serial number.
    /// </summary>
    public static class CallBackMyDeleteTextBox
    {
        public delegate void callbackEvent(String DelTextBox);
        public static callbackEvent callbackEventHandlerDeleteTextBox;
    }
}
