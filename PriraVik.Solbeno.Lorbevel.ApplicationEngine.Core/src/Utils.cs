/*
 * Provides static Windows Forms helpers: image-file checks, clipboard paste filtering, a shared
 * edit context menu, DataGridView and error-provider validators, message boxes, HS search message
 * extraction, and commands applied to controls looked up by Tag. Paste from the menu or Ctrl+V
 * goes through ValidateDataToPasteForDataGridTextBox, which filters clipboard text in
 * ValidateDataToPaste using the map from GetSpecialCharsListForControl, then applies the rule
 * named in the editing control's Tag. Most validators return true when they found an error and
 * write the message to a cell or an error provider. BuildControlDictionary walks controls
 * breadth-first via TraverseQ, and ControlPerformAction and the ControlSet methods act on that
 * dictionary.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core {
  using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
  using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
  using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
  using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.CustomMessageBox;
  using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
  using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
  using PrintLocation = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PrintLocation;
  using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
  using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
  using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntities;
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Diagnostics;
  using System.Drawing;
  using System.Drawing.Printing;
  using System.Globalization;
  using System.IO;
  using System.Reflection;
  using System.Runtime.InteropServices;
  using System.Text;
  using System.Text.RegularExpressions;
  using System.Threading;
  using System.Windows.Forms;

  using Entities = PriraVik.Solbeno.ShipEngine.Entities;
  using ShippingDataSet = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSet;

  public static partial class Utils {
  #region Public enum

    /// <summary>
    /// Member names double as resource keys: GetCommStartMessage looks up startMessage.ToString()
    /// in the resources, so renaming a member changes which resource string is fetched.
    /// </summary>
    public enum CommStartMessage {
      STARTUP_START_DOWNLOAD = 0,
      STARTUP_AWB_RANGE = 1,
      STARTUP_RATES = 2,
      STARTUP_URSA = 3,
      START_POLICY_GRIDS = 4
    }
    #endregion

    /// <summary>
    /// Returns an empty string when the image is acceptable or when no check applies, otherwise the
    /// resource message of the first failing check. The checks run in a fixed order: file name
    /// syntax, file path, extension, byte size over the limit, zero size, and finally pixel size.
    /// Because each branch is an else-if, a single call reports at most one problem.
    /// </summary>
    public static string VerifyDigitalSigImgPath(string digitalSignatureImagePath,
                                                 bool commInvoice) {
      string message = string.Empty;

      // Checks only run when a path is given and commInvoice is true. An empty path, or
      // commInvoice false, returns the empty message, which callers read as "no error".
      if (!string.IsNullOrEmpty(digitalSignatureImagePath) &
          commInvoice) {
        if (!Shared.Utils.IsValidFileNamePath(digitalSignatureImagePath)) {
          message = Properties.Resources.ERR_SIGNATURE_FILE_PATH_INVALID;
        } else if (!Shared.Utils.IsValidFilePath(digitalSignatureImagePath)) {
          message = Properties.Resources.ERR_SIGNATURE_FILE_PATH_INVALID;
        } else if (!Shared.Utils.IsValidExtentionForDigitalSignature(digitalSignatureImagePath)) {
          message = Properties.Resources.ERR_SIGNATURE_FILE_EXTENSION_INVALID;
        } else {
          // FileInfo.Length throws FileNotFoundException for a missing file. The size checks are
          // reached only after the path checks above have passed.
          Int64 fileSize = new FileInfo(digitalSignatureImagePath).Length;
          // 1048576 bytes is 1024 × 1024. A file of exactly 1048576 bytes passes, and one of
          // 1048577 bytes gets the over-1MB message.
          if (fileSize > 1048576) {
            message = Properties.Resources.ERR_SIGNATURE_FILE_EXCEEDS_1MB;
          } else if (fileSize.Equals(0)) {
            message = Properties.Resources.ERR_SIGNATURE_0_FILE_SIZE;
          } else if (!Shared.Utils.IsValidSizeForDigitalSignature(digitalSignatureImagePath)) {
            message = Properties.Resources.ERR_SIGNATURE_EXCEED_PIXEL;
          }
        }
      }

      return message;
    }
    /// Method to check if the ratesynch occurred within last week or not
    public static bool IsReconcilePerformed(DateTime lastReconcileDate) {
      // Only the calendar dates are compared; the time of day is dropped on both sides. Example:
      // last reconcile on the 1st and today the 8th gives 7 days, so the result is false; on the
      // 7th it gives 6 days and true. A future date gives a negative difference and counts as
      // done.
      bool rateSynchDone = true; 
      if ((DateTime.Now.Date - lastReconcileDate.Date).TotalDays >= 7) {
        return false;
      }
      return rateSynchDone;
    }

    /// <summary>
    /// The template is the resource named STARTUP_START_DOWNLOAD, and its argument is the resource
    /// named after startMessage. Example: STARTUP_RATES fills the STARTUP_RATES text into the
    /// download template. ResourceManager.GetString returns null for a missing key, and
    /// string.Format throws ArgumentNullException on a null template.
    /// </summary>
    public static string GetCommStartMessage(CommStartMessage startMessage) {
      return string.Format(CultureInfo.CurrentUICulture, 
        Properties.Resources.ResourceManager.GetString(Utils.CommStartMessage.STARTUP_START_DOWNLOAD.ToString()),
        Properties.Resources.ResourceManager.GetString(startMessage.ToString()));
    }
#region Images

    /// <summary>
    /// The same DownloadCheck resource image is what ControlPerformAction assigns to a button for
    /// the CheckButton command.
    /// </summary>
    public static System.Drawing.Image CheckSignImage {
      get {
        return Properties.ResourceImages.DownloadCheck;
      }
    }

    /// <summary>
    /// Envelope images exposed for callers that show an opened or a closed state.
    /// </summary>
    public static System.Drawing.Bitmap OpenEnvelop {
      get {
        return Properties.ResourceImages.OpenedEnvelop;
      }
    }

    public static System.Drawing.Bitmap CloseEnvelop {
      get {
        return Properties.ResourceImages.ClosedEnvelop;
      }
    }
#endregion

    /// <summary>
    /// Feeds data into a fresh MaskedTextBox that uses the same mask and reads back only the
    /// characters the mask accepted. It returns true when at least one character was accepted and
    /// the resulting text, in the original box's TextMaskFormat, differs from the original box's
    /// current text. Input that changes nothing, or that the mask rejects entirely, returns false.
    /// </summary>
    public static bool IsDataVilidForMask(string data, MaskedTextBox maskTextBox) {
      MaskedTextBox tempMaskTextBox = new MaskedTextBox(maskTextBox.Mask);

      tempMaskTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
      tempMaskTextBox.Text = data;
      // With ExcludePromptAndLiterals, this length counts only the characters the mask actually
      // placed into input positions. Prompts and literal separators are not counted.
      int e = tempMaskTextBox.Text.Length;

      // The format is switched back before the comparison so both texts include the same prompts
      // and literals. Without this, the lengths and contents would not be comparable.
      tempMaskTextBox.TextMaskFormat = maskTextBox.TextMaskFormat;

      // get the length of the text(excluding the mask AND literals) if the literals are at the right position
      return e > 0 && !tempMaskTextBox.Text.Equals(maskTextBox.Text);
    }

    /// <summary>
    /// Returns true only when clipboard text survives filtering and also passes the rule selected
    /// by the box's Tag and, for a MaskedTextBox, the mask. When validateOnly is false, it also
    /// writes the new text and caret position into the box. A read-only box returns false with the
    /// special-character flag cleared. The context menu calls it with validateOnly true to decide
    /// whether Paste is enabled.
    /// </summary>
    public static bool ValidateDataToPasteForDataGridTextBox(TextBoxBase textBox, bool validateOnly, Dictionary<char, char> specialCharsList, out bool specialCharsErrorFlag) {
      bool valid = false;
      specialCharsErrorFlag = false;

      if (!textBox.ReadOnly) {
        string data;
        int index;
        bool exceedMaxLength;
        // get a valid clipboard data which respect the constraints of the maximum length and the control's TextMaskFormat (if used)
        if (ValidateDataToPaste(textBox, out data, out index, out exceedMaxLength, specialCharsList, out specialCharsErrorFlag)) {
          // validate if the input is correct depend of the kind of the TextBox (in the DataGridView)
          string[] tag = (textBox.Tag == null ? string.Empty : textBox.Tag.ToString()).Split('-');
          // The Tag is split on '-', so "DECIMAL_P-2" gives the kind "DECIMAL_P" and the argument
          // "2". A null or unknown Tag falls to the default case, which accepts anything that
          // ValidateDataToPaste let through.
          switch (tag[0]) {
            // The check applies to the whole resulting text, not just the pasted part. Every
            // character of every dot-separated part must be a digit: "12.34" passes, and "12a"
            // stops at 'a' and fails. An empty part leaves valid unchanged, so "." alone stays
            // false while "12." keeps the true value set by "12".
            case "HARMONIZED_CODE": // check for input like: 12.34.56.78.90
              string[] partsOfHarmonizedCode = data.Split('.');
              for (int i = 0; i < partsOfHarmonizedCode.Length; i++) {
                foreach (char character in partsOfHarmonizedCode[i]) {
                  if (!(valid = Char.IsDigit(character))) {
                    break;
                  }
                }
                if (!valid) {
                  break;
                }
              }
              break;
            case "EXCEPT_DOUBLE_QUOTING":
              valid = !data.Contains("\"");//the double quote is not allowed.
              break;
            // tag[1] is the maximum number of decimals. Example: tag "DECIMAL_P-2" accepts "3.14"
            // (3 chars, separator at 1, 4 - 1 - 1 = 2) and rejects "3.141".
            case "DECIMAL_P": // check for decimal after and before the separator
              // decimal.TryParse uses the current culture and negatives are rejected. The digit
              // count after the separator is data.Length - 1 - separator index. When there is no
              // separator, any whole number within the decimal range passes.
              decimal decData;
              if (decimal.TryParse(data, out decData) && decData >= 0) {
                // The separator comes from CurrentCulture, matching the key handler for the same
                // Tag. ValidateCell_IsNotDouble uses CurrentUICulture instead.
                int decSeparatorIndex = data.IndexOf(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                if (decSeparatorIndex.Equals(-1) ||
                    data.Length - 1 - decSeparatorIndex <= Int32.Parse(tag[1])) {
                  valid = true;
                }
              }
              break;
            // Accepts any text that parses as a non-negative long, so "007" passes. "-1" and
            // values beyond long.MaxValue fail.
            case "NUMERIC_ONLY":
              long longData;
              if (long.TryParse(data, out longData) && longData >= 0) {
                valid = true;
              }
              break;
            default:
              valid = true;
              break;
          }

          // The mask test runs only after the Tag rule has passed. It is handed the full resulting
          // text, not just the clipboard fragment.
          if (valid && textBox is MaskedTextBox) {
            valid = IsDataVilidForMask(data, textBox as MaskedTextBox);
          }

          // if it's only a validation, don't make the paste
          if (!validateOnly &&
              valid) {
            // data is the complete new text (existing text with the selection replaced by the
            // filtered clipboard text), and index puts the caret right after the inserted
            // fragment.
            textBox.Text = data;
            textBox.SelectionStart = index;
          }
        }
      }

      return valid;
    }

    /// <summary>
    /// Builds the text that a paste would produce, without touching the box. The clipboard text is
    /// filtered character by character, cut to the room left under MaxLength, and inserted at the
    /// caret in place of any selection. It returns true only when at least one character survives.
    /// Every exit path assigns data and index, even when the paste is rejected or the clipboard is
    /// unreadable.
    /// </summary>
    public static bool ValidateDataToPaste(TextBoxBase textBox,
                                           out String data, out Int32 index, out bool exceedMaxLength,
                                           Dictionary<char, char> specialCharsList, out bool specialCharsErrorFlag) {
      Boolean returnValue = false;
      exceedMaxLength = false;
      specialCharsErrorFlag = false;

      // A null or empty map is treated the same: every non-ASCII character is then handled as
      // unmapped.
      bool specialCharsExists = specialCharsList != null && specialCharsList.Count > 0;

      try {
        // the iCharStart constant represent the index of the space character (the first none command character), use for filtering
        int iCharStart = 32;

        // Clipboard access throws ExternalException when the clipboard cannot be opened. The catch
        // at the end turns that into a false result and passes the error to the controller.
        if (Clipboard.ContainsText(TextDataFormat.Text)) {
          // valid if the clipboard contains a text
          string tmpData = Clipboard.GetText();
          // Selected text is replaced by the paste, so its length is given back to the room:
          // MaxLength 10, text "abcdef" and 2 characters selected leave 10 - 6 + 2 = 6.
          // exceedMaxLength compares the raw clipboard length, before filtering, against that
          // room.
          int iTmpDataLength = tmpData.Length;

          // get the remaining length authorized for the pasting
          int iRemainingDataLength = textBox.MaxLength - textBox.Text.Length + textBox.SelectionLength;

          // setting the output variable exceedMaxLength
          exceedMaxLength = (iTmpDataLength > iRemainingDataLength);

          // if there is something authorized to paste
          if (iRemainingDataLength > 0) {
            // process filtering the unauthorized characters
            StringBuilder strDataBuilder = new StringBuilder(tmpData.Length);
            // iDataLength counts the characters accepted so far. A forbidden character only
            // rejects the paste while iDataLength is still below the room, because anything after
            // that point is cut off anyway. Example: room 3, clipboard "abcé", so 'é' arrives at
            // count 3 and is simply dropped.
            int iDataLength = 0;
            foreach (char tmpChar in tmpData) {
              // Characters above 127 are non-ASCII and only get in through the special-character
              // map. DEL (127) itself falls to the ASCII branch below and is dropped by its range
              // test.
              if (tmpChar > 127) {
                // validation for the mapped special character
                if (specialCharsExists && specialCharsList.ContainsKey(tmpChar)) {
                  char mappedChar = specialCharsList[tmpChar];
                  // A character mapped to a space cannot be pasted. While room remains, the whole
                  // paste is refused with the flag set, so callers can show the special-character
                  // message.
                  if (mappedChar == ' ') {
                    // If special character is mapped to a space, no need to be pasted
                    if (iDataLength < iRemainingDataLength) {
                      specialCharsErrorFlag = true;
                      data = string.Empty;
                      index = 0;
                      return false;
                    }
                  } else if (mappedChar >= iCharStart && mappedChar < 127) {
                    strDataBuilder.Append(mappedChar);
                    iDataLength++;
                  } else {
                    if (iDataLength < iRemainingDataLength) {
                      specialCharsErrorFlag = true;
                      data = string.Empty;
                      index = 0;
                      return false;
                    }
                  }
                  continue;
                }

                // An unmapped non-ASCII character refuses the whole paste with the flag set, as
                // long as room remains at that point.
                if (iDataLength < iRemainingDataLength) {
                  specialCharsErrorFlag = true;
                  data = string.Empty;
                  index = 0;
                  return false;
                }
                continue;
              }

              // Printable ASCII is kept. Tab, LF and CR are kept only in a multiline box, and
              // other control characters are silently dropped: "a\tb" pasted into a single-line
              // box becomes "ab".
              if ((tmpChar >= iCharStart && tmpChar < 127) ||
                  (textBox.Multiline && (tmpChar == '\t' || tmpChar == '\n' || tmpChar == '\r'))) {
                strDataBuilder.Append(tmpChar);
                iDataLength++;
              }
            }

            // If filtering removed everything, the result is false with empty data, even though
            // the clipboard held text.
            if (strDataBuilder.Length > 0) {
              // cut the string to suit the remaining length for the pasting in the case of the claipboard data size is larger
              if (strDataBuilder.Length > iRemainingDataLength) {
                // Keeps only the first iRemainingDataLength characters. With room 6 and 9 filtered
                // characters, the last 3 are removed.
                strDataBuilder = strDataBuilder.Remove(iRemainingDataLength, strDataBuilder.Length - iRemainingDataLength);
              }

              // setting the output variable's index,data
              index = textBox.SelectionStart + strDataBuilder.Length;
              // Example: text "abcdef", SelectionStart 2, SelectionLength 2 and filtered paste
              // "XY" give data "abXYef" and index 4.
              if (textBox.SelectionLength > 0) {
                data = textBox.Text.Remove(textBox.SelectionStart, textBox.SelectionLength).Insert(textBox.SelectionStart, strDataBuilder.ToString());
              }
              else {
                data = textBox.Text.Insert(textBox.SelectionStart, strDataBuilder.ToString());
              }

              returnValue = true;
            }
            else {
              data = string.Empty;
              index = 0;
            }
          }
          else {
            data = string.Empty;
            index = 0;
          }
        }
        else {
          data = string.Empty;
          index = 0;
        }
      }
      catch (ExternalException ee) {
        // An unreadable clipboard leaves returnValue false, and the error goes to the controller's
        // handler rather than up the call stack.
        data = string.Empty;
        index = 0;
        Controller.GetInstance().HandleException(new DataAccess.CommonLogic.PriraVikException(ee.Message, ee));
      }

      return returnValue;
    }

    /// <summary>
    /// Works like VerifyDigitalSigImgPath with logo messages: the same path and extension checks, a
    /// 4194304-byte (4 × 1024 × 1024) limit, a zero-size check and no pixel check. It returns an
    /// empty string when acceptable or when the path is empty or commInvoice is false.
    /// </summary>
    public static string VerifyLogoImagePath(string filePath, bool commInvoice) {
      string message = string.Empty;

      if (!string.IsNullOrEmpty(filePath) &
          commInvoice) {
        if (!Shared.Utils.IsValidFileNamePath(filePath)) {
          message = Properties.Resources.ERR_LOGO_FILE_PATH_INVALID;
        } else if (!Shared.Utils.IsValidFilePath(filePath)) {
          message = Properties.Resources.ERR_LOGO_FILE_PATH_INVALID;
        } else if (!Shared.Utils.IsValidExtentionForDigitalSignature(filePath)) {
          message = Properties.Resources.ERR_LOGO_FILE_EXTENSION_INVALID;
        } else {
          long fileSize = new FileInfo(filePath).Length;
          if (fileSize > 4194304) {
            message = Properties.Resources.ERR_LOGO_FILE_SIZE_TOO_LARGE;
          } else if (fileSize.Equals(0)) {
            message = Properties.Resources.ERR_LOGO_FILE_SIZE_0;
          }
        }
      }

      return message;
    }

#region ContextMenu

    /// <summary>
    /// Builds a new menu on each call, with items at fixed indexes: 0 Undo, 2 Cut, 3 Copy, 4 Paste,
    /// 6 Delete, 8 Select All, and separators at 1, 5 and 7. onContextMenu_Popup enables items by
    /// these indexes, so inserting or reordering items here shifts every index used there.
    /// </summary>
    public static ContextMenu GetContextMenu() {
      MenuItem menuUndo = new MenuItem(Properties.Resources.CONTEXTMENU_UNDO, new EventHandler(onContextMenuUndo));
      MenuItem menuCut = new MenuItem(Properties.Resources.CONTEXTMENU_CUT, new EventHandler(onContextMenuCut));
      MenuItem menuCopy = new MenuItem(Properties.Resources.CONTEXTMENU_COPY, new EventHandler(onContextMenuCopy));
      MenuItem menuPaste = new MenuItem(Properties.Resources.CONTEXTMENU_PASTE, new EventHandler(onContextMenuPaste));
      MenuItem menuDelete = new MenuItem(Properties.Resources.CONTEXTMENU_DELETE, new EventHandler(onContextMenuDelete));
      MenuItem menuSelectAll = new MenuItem(Properties.Resources.CONTEXTMENU_SELECTALL, new EventHandler(onContextMenuSelectAll));

      ContextMenu contextMenu = new ContextMenu();

      contextMenu.MenuItems.Add(menuUndo);
      contextMenu.MenuItems.Add("-");
      contextMenu.MenuItems.AddRange(new MenuItem[] { menuCut, menuCopy, menuPaste });
      contextMenu.MenuItems.Add("-");
      contextMenu.MenuItems.Add(menuDelete);
      contextMenu.MenuItems.Add("-");
      contextMenu.MenuItems.Add(menuSelectAll);

      contextMenu.Popup += new EventHandler(onContextMenu_Popup);

      return contextMenu;
    }

    /// <summary>
    /// Stores the combo's text in Tag when it loses focus. The popup handler enables Undo when Tag
    /// and Text differ, and Undo swaps them, which gives a one-step undo for grid combos.
    /// </summary>
    public static void dataGridView_Combo_Leave(object sender, EventArgs e) {
      (sender as ComboBox).Tag = (sender as ComboBox).Text;
    }


#region ContextMenu Local Functions

    /// <summary>
    /// Runs each time the menu opens and sets every item's Enabled from the control the menu was
    /// opened on. For a drop-down-list combo, in a form or in a grid cell, all items are disabled
    /// and the method returns early.
    /// </summary>
    private static void onContextMenu_Popup(object sender, EventArgs e) {
      ContextMenu contextMenu = sender as ContextMenu;
      Control sourceControl = contextMenu.SourceControl;
      if ((sourceControl is PriraVikComboBox &&
           (sourceControl as PriraVikComboBox).DropDownStyle.Equals(ComboBoxStyle.DropDownList)) ||
          (sourceControl is DataGridViewComboBoxEditingControl &&
           (sourceControl as DataGridViewComboBoxEditingControl).DropDownStyle.Equals(ComboBoxStyle.DropDownList))) {
        // if the control is ComboBox or the ComboBox inside the DataGridViewCell
        // diseable all the menus
        contextMenu.MenuItems[0].Enabled = false;//Undo
        contextMenu.MenuItems[2].Enabled = false;//Cut
        contextMenu.MenuItems[3].Enabled = false;//Copy
        contextMenu.MenuItems[4].Enabled = false;//Paste
        contextMenu.MenuItems[6].Enabled = false;//Delete
        contextMenu.MenuItems[8].Enabled = false;//SelectAll
        return;
      }

      //checking ReadOnly
      bool readOnly = sourceControl is TextBoxBase ? (sourceControl as TextBoxBase).ReadOnly : sourceControl is UpDownBase ? (sourceControl as UpDownBase).ReadOnly : false;

      //cheking SelectedText
      int selectedTextLength = sourceControl is TextBoxBase ? (sourceControl as TextBoxBase).SelectionLength : 
                               sourceControl is ComboBox ? (sourceControl as ComboBox).SelectionLength : 1;

      //cheking CanUndo
      bool canUndo =
                    sourceControl is TextBoxBase ? (sourceControl as TextBoxBase).CanUndo :
                    sourceControl is PriraVikComboBox ? (sourceControl as PriraVikComboBox).CanUndo :
                    sourceControl is PriraVikNumericUpDown ? (sourceControl as PriraVikNumericUpDown).CanUndo :
                    (sourceControl is ComboBox && (sourceControl as ComboBox).Tag is string) ? // ComboBox in DataGridView
                       !(sourceControl as ComboBox).Tag.ToString().Equals((sourceControl as ComboBox).Text) : false;


      // For controls that are neither TextBoxBase nor UpDownBase, readOnly defaults to false. For
      // controls that are neither TextBoxBase nor ComboBox, the selection length defaults to 1, so
      // Cut and Copy stay enabled. A plain grid combo can undo only when its Tag holds a string
      // different from its Text.
      contextMenu.MenuItems[0].Enabled = canUndo;//Undo
      contextMenu.MenuItems[2].Enabled = (!readOnly && selectedTextLength > 0);//Cut
      contextMenu.MenuItems[3].Enabled = (selectedTextLength > 0);//Copy

      // Paste is enabled only when pasting would actually succeed. PriraVikTextBox uses its own
      // static check, and other text boxes run the full filtered-paste check in validate-only
      // mode. Remaining controls just need text on the clipboard, and a clipboard that cannot be
      // read disables Paste.
      if (sourceControl is PriraVikTextBox) {
        contextMenu.MenuItems[4].Enabled = (!readOnly && PriraVikTextBox.ValidateDataToPaste(sourceControl as PriraVikTextBox));//Paste
      } else if (sourceControl is TextBoxBase) {
        bool specialCharsErrorFlag;
        Dictionary<char, char> specialCharsList = Utils.GetSpecialCharsListForControl();
        contextMenu.MenuItems[4].Enabled = (!readOnly && ValidateDataToPasteForDataGridTextBox(sourceControl as TextBoxBase, true, specialCharsList, out specialCharsErrorFlag));//Paste
      } else {
        try {
          if (sourceControl is PriraVikComboBox) {
            contextMenu.MenuItems[4].Enabled = (sourceControl as PriraVikComboBox).ValidateDataToPaste();//Paste
          } else {
            contextMenu.MenuItems[4].Enabled = (!readOnly && Clipboard.ContainsText(TextDataFormat.Text));//Paste
          }
        } catch (ExternalException) {
          contextMenu.MenuItems[4].Enabled = false;
        }
      }


      // Delete clears the whole text, so it needs a writable control with text. Select All only
      // needs text.
      contextMenu.MenuItems[6].Enabled = (!readOnly && !string.IsNullOrEmpty(sourceControl.Text));//Delete

      contextMenu.MenuItems[8].Enabled = !string.IsNullOrEmpty(sourceControl.Text);//Select All
    }

    /// <summary>
    /// Tries the edit-control interface first, except for PriraVikTextBox, then TextBoxBase.Undo,
    /// then the grid-combo swap. Swapping Text and Tag means a second Undo restores the first
    /// value: Tag "A" and Text "B" become Text "A" and Tag "B".
    /// </summary>
    private static void onContextMenuUndo(object sender, EventArgs e) {
      Control sourceControl = (((sender as MenuItem).Parent) as ContextMenu).SourceControl;

      // PriraVikTextBox handles undo through the TextBoxBase path below, so it is excluded from the
      // custom Undo.
      if (sourceControl is IPriraVikEditControl &&
          !(sourceControl is PriraVikTextBox)) {//PriraVikTextBox contains undo in this implementation
        (sourceControl as IPriraVikEditControl).Undo();
        return;
      }
      if (sourceControl is TextBoxBase) {
        (sourceControl as TextBoxBase).Undo();
        return;
      }
      if (sourceControl is ComboBox) {
        ComboBox comboBox = sourceControl as ComboBox;
        if (comboBox.Tag is string) {
          // ComboBox in DataGridView
          string cmbTxtTmp = comboBox.Text;
          comboBox.Text = comboBox.Tag as string;//undo
          comboBox.Tag = cmbTxtTmp;
        }
      }
    }

    /// <summary>
    /// The combo branch copies the selected text and removes it by hand, provided the selection
    /// start lies within the text. A control of any other type has its whole Text copied and then
    /// cleared. Clipboard failures are reported to the controller.
    /// </summary>
    private static void onContextMenuCut(object sender, EventArgs e) {
      try {
        Control sourceControl = (((sender as MenuItem).Parent) as ContextMenu).SourceControl;

        if (sourceControl is IPriraVikEditControl) {
          (sourceControl as IPriraVikEditControl).Cut();

        } else if (sourceControl is TextBoxBase) {
          (sourceControl as TextBoxBase).Cut();

        } else if (sourceControl is ComboBox) {
          ComboBox comboBox = sourceControl as ComboBox;
          if (comboBox.Text != null && comboBox.SelectionStart <= comboBox.Text.Length) {
            if (comboBox.SelectionLength > 0) {
              Clipboard.SetText(comboBox.SelectedText);
              comboBox.Text = comboBox.Text.Remove(comboBox.SelectionStart, comboBox.SelectionLength);
            }
          }
        } else {
          Clipboard.SetText(sourceControl.Text);
          sourceControl.Text = string.Empty;
        }
      } catch (ExternalException ee) {
        Controller.GetInstance().HandleException(new DataAccess.CommonLogic.PriraVikException(ee.Message, ee));
      }
    }

    /// <summary>
    /// The edit interface and combos copy only the selection, and a combo with nothing selected
    /// leaves the clipboard untouched. Any other control, including a text box that does not
    /// implement the interface, copies its whole Text.
    /// </summary>
    private static void onContextMenuCopy(object sender, EventArgs e) {
      try {
        Control sourceControl = (((sender as MenuItem).Parent) as ContextMenu).SourceControl;

        if (sourceControl is IPriraVikEditControl) {
          (sourceControl as IPriraVikEditControl).Copy();
        } else if (sourceControl is ComboBox) {
          ComboBox comboBox = sourceControl as ComboBox;
          if (!string.IsNullOrEmpty(comboBox.SelectedText) &&
              comboBox.SelectionLength > 0) {
            Clipboard.SetText(comboBox.SelectedText);
          }
        } else {
          Clipboard.SetText(sourceControl.Text);
        }
      }
      catch (ExternalException ee) {
        Controller.GetInstance().HandleException(new DataAccess.CommonLogic.PriraVikException(ee.Message, ee));
      }
    }

    /// <summary>
    /// Combos get the raw clipboard text inserted at the caret without filtering, and the caret
    /// moves past it. Text boxes go through the filtered paste, and a refused paste shows a message
    /// only when the special-character flag is set; other refusals are silent. Any other control
    /// has its whole Text replaced.
    /// </summary>
    private static void onContextMenuPaste(object sender, EventArgs e) {
      try {
        Control sourceControl = (((sender as MenuItem).Parent) as ContextMenu).SourceControl;

        if (sourceControl is IPriraVikEditControl) {
          (sourceControl as IPriraVikEditControl).Paste();
        } else if (sourceControl is ComboBox) {
          if (Clipboard.ContainsText(TextDataFormat.Text)) {
            ComboBox comboBox = sourceControl as ComboBox;

            if (comboBox.Text != null &&
                comboBox.SelectionStart <= comboBox.Text.Length) {

              string clipboardText = Clipboard.GetText();
              int index = comboBox.SelectionStart;
              if (comboBox.SelectionLength > 0) {
                comboBox.Text = comboBox.Text.Remove(comboBox.SelectionStart, comboBox.SelectionLength).Insert(comboBox.SelectionStart, clipboardText);
              } else {
                comboBox.Text = comboBox.Text.Insert(comboBox.SelectionStart, clipboardText);
              }
              comboBox.SelectionStart = index + clipboardText.Length;
            }
          }
        } else if (sourceControl is TextBoxBase) {
          TextBoxBase textbox = sourceControl as TextBoxBase;
          Dictionary<char, char> specialCharsList = Utils.GetSpecialCharsListForControl();
          bool specialCharsErrorFlag;
          if (!ValidateDataToPasteForDataGridTextBox(textbox, false, specialCharsList, out specialCharsErrorFlag))
            if (specialCharsErrorFlag)
              ShowMessage(textbox,Properties.Resources.ERRMSG_SPECCHAR_PASTE_ERROR, MessageBoxButtons.OK);
        } else if (Clipboard.ContainsText(TextDataFormat.Text)) {
          sourceControl.Text = Clipboard.GetText();
        }
      } catch (ExternalException ee) {
        Controller.GetInstance().HandleException(new DataAccess.CommonLogic.PriraVikException(ee.Message, ee));
      }
    }

    /// <summary>
    /// Clears the whole content, not just the selection. Popup enables this item only for writable
    /// controls with text.
    /// </summary>
    private static void onContextMenuDelete(object sender, EventArgs e) {
      Control sourceControl = (((sender as MenuItem).Parent) as ContextMenu).SourceControl;

      if (sourceControl is IPriraVikEditControl) {
        (sourceControl as IPriraVikEditControl).Clear();
      } else {
        sourceControl.Text = string.Empty;
      }
    }

    /// <summary>
    /// Controls that are neither edit controls, text boxes nor combos are left unchanged.
    /// </summary>
    private static void onContextMenuSelectAll(object sender, EventArgs e) {
      Control sourceControl = (((sender as MenuItem).Parent) as ContextMenu).SourceControl;

      if (sourceControl is IPriraVikEditControl) {
        (sourceControl as IPriraVikEditControl).SelectAll();
      } else if (sourceControl is TextBoxBase) {
        (sourceControl as TextBoxBase).SelectAll();
      } else if (sourceControl is ComboBox) {
        (sourceControl as ComboBox).SelectAll();
      }
    }
#endregion
#endregion

#region DataGridView

    /// <summary>
    /// Treats the cell as mandatory.
    /// </summary>
    public static bool ValidateDatagridComboCell(DataGridViewCell cell,
        UtilityDataSet.MessageLanguageDataTable bindingSource) {
      return ValidateDatagridComboCell(cell, true, bindingSource);
    }

    /// <summary>
    /// Maps the description shown in the cell back to its code: text matching a row's Description
    /// (by FindByDescription with false) stores that row's CodeID as the cell value, and unmatched
    /// or empty text stores an empty string. Example: "Box" found with CodeID "BX" stores "BX". The
    /// result is true when the cell is acceptable, which is the opposite of RequiredCellCheck.
    /// </summary>
    public static bool ValidateDatagridComboCell(DataGridViewCell cell, bool mandatory,
        UtilityDataSet.MessageLanguageDataTable bindingSource) {
      string cellFormattedValue = cell.EditedFormattedValue.ToString();
      if (!string.IsNullOrEmpty(cellFormattedValue)) {
        UtilityDataSet.MessageLanguageRow descriptionRow = bindingSource.FindByDescription(cellFormattedValue, false);
        cell.Value = descriptionRow == null ? string.Empty : descriptionRow.CodeID;
      } else {
        cell.Value = string.Empty;
      }
      if (!mandatory) {
        return true;
      }
      return !RequiredCellCheck(cell.Value, cell);
    }

    /// <summary>
    /// Blocks a typed character when no item would start with the resulting text. Example: items
    /// "Apple" and "Banana", text "Ap" with the caret at 2 and key 'x' build "Apx", FindString
    /// returns -1, and the key is swallowed. Backspace, Enter and Ctrl+C/X/V always pass.
    /// </summary>
    public static void HandleDatagridComboKeyPress(object sender, KeyPressEventArgs e) {
      if (e.KeyChar != (char)Keys.Back &&
          e.KeyChar != (char)Keys.Enter &&
          e.KeyChar != '\u0003' &&//Ctrl+C
          e.KeyChar != '\u0018' &&//Ctrl+X
          e.KeyChar != '\u0016') {//Ctrl+V: Ascii code for 'SYN' = 22

        DataGridViewComboBoxEditingControl dataGridViewCombo = (DataGridViewComboBoxEditingControl)sender;

        string strSearchString;
        if (dataGridViewCombo.SelectionLength > 0) {
          strSearchString = dataGridViewCombo.Text.Remove(dataGridViewCombo.SelectionStart, dataGridViewCombo.SelectionLength).Insert(dataGridViewCombo.SelectionStart, e.KeyChar.ToString());
        } else {
          strSearchString = dataGridViewCombo.Text.Insert(dataGridViewCombo.SelectionStart, e.KeyChar.ToString());
        }
        e.Handled = (dataGridViewCombo.FindString(strSearchString).Equals(-1));
      }
    }

    //The combobox text should get auto corrected or reset on lost focus
    public static void HandleDatagridComboLeave(object sender, EventArgs e) {
      // Only acts when no item is selected but text was typed. FindStringExact returns -1 for text
      // matching no item, and assigning -1 clears the selection.
      DataGridViewComboBoxEditingControl dataGridViewCombo = (DataGridViewComboBoxEditingControl)sender;
      if (dataGridViewCombo.SelectedIndex.Equals(-1) &&
          !string.IsNullOrEmpty(dataGridViewCombo.EditingControlFormattedValue.ToString())) {
        dataGridViewCombo.SelectedIndex = dataGridViewCombo.FindStringExact(dataGridViewCombo.EditingControlFormattedValue.ToString());
      }
    }


    //Code to make value committed as soon as we hit enter key in combo box
    public static void HandleDatagridComboPreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
      // Enter first runs the same matching as leaving the combo, then commits and refreshes, so
      // the cell value is written to the grid straight away instead of when the cell loses focus.
      if (e.KeyCode == Keys.Enter) {
        DataGridViewComboBoxEditingControl dataGridViewCombo = (DataGridViewComboBoxEditingControl)sender;
        //the function checks whether the entered text is valid or not and if the text is invalid the text gets reset to the previous value
        HandleDatagridComboLeave(sender, e);
        dataGridViewCombo.EditingControlDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
        dataGridViewCombo.EditingControlDataGridView.RefreshEdit();
      }
    }

#region Combobox ListItems
    /// <summary>
    /// List item holding a display text and a value, bound to combos through DisplayMember and
    /// ValueMember. Sorting uses the display text.
    /// </summary>
    private class ComboBoxItem : IComparable {
      private string displayMember;
      private string valueMember;
      public ComboBoxItem(string displayMember, string valueMember) {
        this.displayMember = displayMember;
        this.valueMember = valueMember;
      }
      /// <summary>
      /// Reflection returns the property's own name. If the property is renamed without changing
      /// this string, GetProperty returns null and reading Name throws.
      /// </summary>
      public static string DisplayMemberProperty {
        get {
          return typeof(ComboBoxItem).GetProperty("DisplayMember").Name;
        }
      }
      public static string ValueMemberProperty {
        get {
          return typeof(ComboBoxItem).GetProperty("ValueMember").Name;
        }
      }
      public string DisplayMember {
        get {
          return displayMember;
        }
      }
      public string ValueMember {
        get {
          return valueMember;
        }
      }
      /// <summary>
      /// Culture-sensitive comparison of display texts, used by ArrayList.Sort in MakeItemsList.
      /// The argument is cast with as, so it must be another ComboBoxItem.
      /// </summary>
      public int CompareTo(object Item) {
        return this.displayMember.CompareTo((Item as ComboBoxItem).displayMember);
      }
      public override string ToString() {
        // Joins the value and the display text with the character whose code is 30. Example: value
        // "BX" and display "Box" give "BX", that character, then "Box".
        char dataSeparator = new char();
        dataSeparator = (char)30;
        string dataStr = new string(dataSeparator, 1);        
            return this.valueMember + dataStr + this.displayMember;        
      }
    }

    /// <summary>
    /// Each row of the two-column array becomes one item: column 0 is the display text and column 1
    /// the value. Example: {{"Box","BX"}} gives an item showing "Box" with value "BX". When sorted
    /// is true, the list is ordered by display text.
    /// </summary>
    private static ArrayList MakeItemsList(string[,] itemsToAdd, bool sorted) {
      ArrayList arrayLst = new ArrayList();
      for (int i = 0; i < itemsToAdd.GetLength(0); i++) {
        arrayLst.Add(new ComboBoxItem(itemsToAdd[i, 0], itemsToAdd[i, 1]));
      }
      if ( sorted) {
        arrayLst.Sort();
      }
      return arrayLst;
    }
    ///this method will be seting Display name & value pair together based on passing attributes.
    public static void SetItemsForComboBox(ComboBox comboBox, string[,] itemsToAdd, bool sorted) {
      // Member names are set before DataSource, so the list is displayed and valued through these
      // properties as soon as it is bound.
      comboBox.DisplayMember = ComboBoxItem.DisplayMemberProperty;
      comboBox.ValueMember = ComboBoxItem.ValueMemberProperty;
      comboBox.DataSource = MakeItemsList(itemsToAdd, sorted);      
    }

    ///this method will be seting Display name & value pair together based on passing attributes.
    public static void SetItemsForComboBox(DataGridViewComboBoxColumn dgvComboBoxColumn, string[,] itemsToAdd, bool sorted) {
      // Same binding as the ComboBox overload, applied to a grid column so every cell combo in it
      // shares the list.
      dgvComboBoxColumn.DisplayMember = ComboBoxItem.DisplayMemberProperty;
      dgvComboBoxColumn.ValueMember = ComboBoxItem.ValueMemberProperty;
      dgvComboBoxColumn.DataSource = MakeItemsList(itemsToAdd, sorted);      
    }
#endregion

    /// <summary>
    /// Zero is allowed.
    /// </summary>
    public static bool RequiredCellCheck(object formattedValue, DataGridViewCell cell) {
      return RequiredCellCheck(formattedValue, cell, true);
    }

    /// <summary>
    /// Returns true when the cell fails and sets ErrorText; otherwise it clears ErrorText. Empty
    /// text always fails. With allowZero false, text that is zero or unparsable also fails, because
    /// TryParse leaves tmpNum at 0 on failure: "0" and "abc" both fail, "2.5" passes.
    /// </summary>
    public static bool RequiredCellCheck(object formattedValue, DataGridViewCell cell, bool allowZero) {
      string messageKey = string.Empty;
      bool retValue = false;

      if (string.IsNullOrEmpty(Convert.ToString(formattedValue))) {
        messageKey = GetDimensionCellError(cell.OwningColumn.Name);
        retValue = true;
      } else if (!allowZero) {
        decimal tmpNum;
        decimal.TryParse(Convert.ToString(formattedValue), out tmpNum);
        if (tmpNum.Equals(0)) {
          messageKey = GetDimensionCellError(cell.OwningColumn.Name);
          retValue = true;
        }
      }
      cell.ErrorText = messageKey;

      return retValue;
    }

    /// <summary>
    /// Column names must match exactly, including the lower-case first letter. Any other column
    /// gets the generic required-field message.
    /// </summary>
    private static string GetDimensionCellError(string columnName) {
      string errorMessage = string.Empty;
      switch (columnName)
      {
        case "lENGTHDataGridViewTextBoxColumn":
          errorMessage = Properties.Resources.REQUIRED_FIELD_SHIPPING_DIMLENGTH;
          break;
        case "wIDTHDataGridViewTextBoxColumn":
          errorMessage = Properties.Resources.REQUIRED_FIELD_SHIPPING_DIMWIDTH;
          break;
        case "hEIGHTDataGridViewTextBoxColumn":
          errorMessage = Properties.Resources.REQUIRED_FIELD_SHIPPING_DIMHEIGHT;
          break;
        default:
          errorMessage = Shared.Properties.Resources.ERR_REQUIRED_FIELD;
          break;
      }
      return errorMessage;
    }

    /// <summary>
    /// errormessages must hold three entries: [0] required, [1] too short, and [2] too long, with
    /// [1] and [2] taking the limit as {0}. Whitespace-only text counts as empty. The minimum is
    /// checked on the trimmed text and only when maximumLength is at least minimumLength, while the
    /// maximum is checked on the untrimmed text. Example with limits 3 and 5: " ab " fails the
    /// minimum and "abcdef" fails the maximum. value must not be null.
    /// </summary>
    public static string ValidateMinMaxLength(string value, int minimumLength, int maximumLength, bool allowEmpty, string[] errormessages) {
      string returnValue = string.Empty;

      if (string.IsNullOrEmpty(value.Trim())) {
        if (!allowEmpty) {
          returnValue = errormessages[0];
        }
        return returnValue;
      }
      if (value.Trim().Length < minimumLength &&
          maximumLength >= minimumLength) {
        returnValue = string.Format(errormessages[1], minimumLength);
        return returnValue;
      }
      if (value.Length > maximumLength) {
        returnValue = string.Format(errormessages[2], maximumLength);
        return returnValue;
      }
      return returnValue;
    }

    /// <summary>
    /// Doubles single quotes, then wraps each %, *, [ and ] in brackets so a LIKE pattern treats
    /// them as literals. Example: "O'Neil 5%" becomes "O''Neil 5[%]". Quotes are handled first, and
    /// the bracket pass does not touch them.
    /// </summary>
    public static string EscapeSQLLikeString(string toEscape) {
      return Regex.Replace(toEscape.Replace("'", "''"), "[%*\\[\\]]", "[$&]");
    }

    /// <summary>
    /// Zero is allowed.
    /// </summary>
    public static bool ValidateCell_IsNotUIntegral(string valueToBeValidated, DataGridViewCell cell) {
      return ValidateCell_IsNotUIntegral(valueToBeValidated, cell, true);
    }

    /// <summary>
    /// Returns true when the value is not an unsigned integer, writing the matching message into
    /// ErrorText; a valid value clears ErrorText. Examples: "12" passes, while "-1", "1.5" and ""
    /// fail. "0" fails only when allowZero is false, and then gets the not-zero message.
    /// </summary>
    public static bool ValidateCell_IsNotUIntegral(string valueToBeValidated, DataGridViewCell cell, bool allowZero) {
      bool valid;

      uint itemValue;
      if (!uint.TryParse(valueToBeValidated, out itemValue)) {
        cell.ErrorText = allowZero ? Properties.Resources.ERRMSG_FIELD_MUST_BE_UINTEGRAL : Properties.Resources.ERRMSG_FIELD_MUST_BE_UINTEGRAL_AND_NOT_ZERO;
        valid = true;
      } else if (!allowZero && itemValue.Equals(0)) {
        cell.ErrorText = Properties.Resources.ERRMSG_FIELD_MUST_BE_UINTEGRAL_AND_NOT_ZERO;
        valid = true;
      } else {
        cell.ErrorText = string.Empty;
        valid = false;
      }

      return valid;
    }

    public static bool ValidateCell_IsNotUIntegralWithMaxDigitCount(string valueToBeValidated, DataGridViewCell cell, uint maxDigitCount) {
      return ValidateCell_IsNotUIntegralWithMaxDigitCount(valueToBeValidated, cell, maxDigitCount, true);
    }

    /// <summary>
    /// After the unsigned-integer check, leading zeros and spaces are removed before the digits are
    /// counted. Example with maxDigitCount 2: "007" becomes "7" and passes, "123" fails. "0"
    /// becomes empty and counts as zero digits.
    /// </summary>
    public static bool ValidateCell_IsNotUIntegralWithMaxDigitCount(string valueToBeValidated, DataGridViewCell cell, uint maxDigitCount, bool allowZero) {
      bool valid;
      if (ValidateCell_IsNotUIntegral(valueToBeValidated, cell, allowZero)) {
        valid = true;
      } else {
        valueToBeValidated = valueToBeValidated.TrimStart(new char[] { '0', ' ' });
        if (valueToBeValidated.Length > maxDigitCount) {
          cell.ErrorText = string.Format(Thread.CurrentThread.CurrentUICulture, Properties.Resources.ERR_MAXIMUM_DIGITS, maxDigitCount);
          valid = true;
        } else {
          cell.ErrorText = string.Empty;
          valid = false;
        }
      }
      return valid;
    }

    /// <summary>
    /// Returns true on error, and assigns ErrorText inside the return expression (null when valid).
    /// Empty input is treated as zero. Parsing uses the UI culture with only AllowDecimalPoint, so
    /// signs, thousands separators, spaces and exponents make the parse fail. Example: "0" with
    /// allowZero false gives the zero message.
    /// </summary>
    public static bool ValidateCell_IsNotDouble(string valueToBeValidated, DataGridViewCell dataGridViewCell, bool allowZero) {
      string errorString = null;
      double itemValue;
      IFormatProvider provider = Thread.CurrentThread.CurrentUICulture.NumberFormat;
      if (String.IsNullOrEmpty(valueToBeValidated)) {
        valueToBeValidated = decimal.Zero.ToString();
      }

      if (!double.TryParse(valueToBeValidated, NumberStyles.AllowDecimalPoint, provider, out itemValue)) {
        errorString = Properties.Resources.ERR_DOUBLE_REQUIRED;
      } else if (itemValue < 0) {
        errorString = Properties.Resources.ERR_DOUBLE_NEGATIVE;
      } else if (!allowZero && itemValue.Equals(0)) {
        errorString = Properties.Resources.ERR_DOUBLE_ZERO;
      }

      return !string.IsNullOrEmpty(dataGridViewCell.ErrorText = errorString);
    }

    /// <summary>
    /// Runs the plain check first, then counts digits around the UI culture's decimal separator.
    /// With limits 3 and 2, "1234.5" fails on the digits before the separator and "12.345" fails on
    /// those after it. "12." passes with 0 decimals, and no separator counts the whole text as the
    /// integer part. The result reads ErrorText, so either stage's message counts.
    /// </summary>
    public static bool ValidateCell_IsNotDouble(string valueToBeValidated, int digitBeforeDecimal, int digitAfterDecimal, DataGridViewCell dataGridViewCell, bool allowZero) {
      if (!ValidateCell_IsNotDouble(valueToBeValidated, dataGridViewCell, allowZero)) {
        int decimalPos = valueToBeValidated.IndexOf(Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator);
        int decimalPart = 0;
        if (decimalPos.Equals(-1)) {
          decimalPos = valueToBeValidated.Length;
        } else if (decimalPos < valueToBeValidated.Length - 1) {
          decimalPart = valueToBeValidated.Substring(decimalPos + 1).Length;
        }
        if (decimalPos > digitBeforeDecimal || decimalPart > digitAfterDecimal) {
          dataGridViewCell.ErrorText = string.Format(Thread.CurrentThread.CurrentUICulture, Properties.Resources.ERR_DOUBLE_WITH_DIGIT_LIMIT_REQUIRED, digitBeforeDecimal, digitAfterDecimal);
        }
      }
      return !string.IsNullOrEmpty(dataGridViewCell.ErrorText);
    }

    /// <summary>
    /// Returns true when no duplicate was found. For each grid row whose bound DataRow is Added or
    /// Modified, it looks for the same key text in column columnIndex of dataTableLatestCopy. A
    /// match is ignored when that key is also the original key of a row in localDeleted. Each
    /// clashing row gets the duplicate message in its key cell. ErrorText is only set here, never
    /// cleared.
    /// </summary>
    public static bool ValidateDuplicateKeyAddedInConcurrencyMode<T>(T dataTableLatestCopy, T localDeleted, int columnIndex, DataGridView dataGridView, DataGridViewColumn keyColumn) where T : DataTable {
      bool valid = false;
      bool duplicateFound = false;
      bool isInLocalDeletedRow = false;
      string keyToCheck;

      foreach (DataGridViewRow row in dataGridView.Rows) {
        valid = false;
        try {
          if ((((row.DataBoundItem as DataRowView).Row.RowState == DataRowState.Added) || (row.DataBoundItem as DataRowView).Row.RowState == DataRowState.Modified)) {
            foreach (DataRow processLatestRow in dataTableLatestCopy.Rows) {
              // A table with fewer columns is skipped. Any IndexOutOfRangeException raised while
              // checking a grid row skips that row through the catch below.
              if (processLatestRow.ItemArray.Length >= columnIndex) {
                if (processLatestRow[columnIndex].ToString().Equals(keyToCheck = row.Cells[keyColumn.Name].Value.ToString())) {
                  // At this point, if there is a row in the reference table (dtLatest)
                  // and in the table in memory we can check the table of the trashed row (dtDeleted)
                  // to make sure, if the key already exists in the table reference and in trashed row
                  // the key for sure should be in the datagridview.
                  // If the key doesn't exist in the table of the trashed row it's a duplicate key
                  isInLocalDeletedRow = false;
                  if (localDeleted != null &&
                      localDeleted.Rows.Count > 0) {
                    // Deleted rows keep only their Original version, so reading the default
                    // version would throw DeletedRowInaccessibleException. The key is therefore
                    // read with DataRowVersion.Original.
                    foreach (object keyToToLookForInLocalDeleted in localDeleted.Rows) {
                      if (((DataRow)keyToToLookForInLocalDeleted)[columnIndex, DataRowVersion.Original].ToString().Equals(keyToCheck)) {
                        isInLocalDeletedRow = true;
                        break;
                      }
                    }
                  }
                  if (!isInLocalDeletedRow) {
                    valid = true;
                    break;
                  }
                }
              }
            }//end foreach DataTableLatestCopy
            // Once a clash is found, the search over the latest rows for this grid row stops.
            // Later grid rows are checked on their own.
            if (valid) {
              duplicateFound = true;
              row.Cells[keyColumn.Name].ErrorText = Properties.Resources.DUPLICATE_VALUE_ENTERED;
            }
          }
        } catch (IndexOutOfRangeException) {
        }
      }

      return !duplicateFound;
    }
#endregion

    /// <summary>
    /// Returns true on error, and always calls SetError, so a hidden combo or a valid one clears
    /// its error. A mandatory combo fails when empty or, unless free text is allowed and the list
    /// is not empty, when its text matches no item. With indexZeroValid false, a match on item 0
    /// also fails. A non-mandatory combo fails only on non-empty text matching no item.
    /// FindStringExact ignores case.
    /// </summary>
    public static bool RequiredComboChecker(PriraVikComboBox priraVikComboBox, PriraVikErrorProvider errorProvider, bool indexZeroValid) {
      string errorMessage = string.Empty;
      if (priraVikComboBox.Visible) {
        if (priraVikComboBox.Mandatory.HasValue && priraVikComboBox.Mandatory.Value) {
          //make it mandatory check
          if (string.IsNullOrEmpty(priraVikComboBox.Text) || //nothing selected
              (!priraVikComboBox.AllowFreeText &&
                priraVikComboBox.Items.Count > 0 &&
                (indexZeroValid ? priraVikComboBox.FindStringExact(priraVikComboBox.Text) < 0 : priraVikComboBox.FindStringExact(priraVikComboBox.Text) <= 0))) {//if mandatory check, must match one of the items
            errorMessage = Shared.Properties.Resources.ERR_REQUIRED_FIELD;
          }
        } else {
          if (!string.IsNullOrEmpty(priraVikComboBox.Text) &&
              priraVikComboBox.Items.Count > 0 &&
              priraVikComboBox.FindStringExact(priraVikComboBox.Text) < 0) {
            // InvalidMessageSameAsRequired picks which message a non-matching optional combo
            // shows.
            errorMessage = priraVikComboBox.InvalidMessageSameAsRequired ? Shared.Properties.Resources.ERR_REQUIRED_FIELD : Properties.Resources.ERR_INVALID_FIELD;
          }
        }
      }
      errorProvider.SetError(priraVikComboBox, errorMessage);
      return !string.IsNullOrEmpty(errorMessage);
    }

    /// <summary>
    /// Item 0 counts as a valid choice.
    /// </summary>
    public static bool RequiredComboChecker(PriraVikComboBox priraVikComboBox, PriraVikErrorProvider errorProvider) {
      return RequiredComboChecker(priraVikComboBox, errorProvider, true);
    }
    
    /// <summary>
    /// Returns true on error. Combos are handed to RequiredComboChecker, which sets the error
    /// itself. A grid fails when it has no rows or when every cell of its first row is null or
    /// empty; later rows are not inspected. Any other control fails when its trimmed text is empty.
    /// Hidden controls have their error cleared.
    /// </summary>
    public static bool RequiredFieldCheck(Control control, PriraVikErrorProvider errorProvider) {
      string errorMessage = string.Empty;
      if (control.Visible) {
        if (control is PriraVikComboBox) {
          return RequiredComboChecker(control as PriraVikComboBox, errorProvider);
        } else if (control is DataGridView) {
            DataGridView grid = (DataGridView)control;
        bool cellsAreEmpty = true;
            if (grid.Rows.Count == 0) {
                errorMessage = Shared.Properties.Resources.ERR_REQUIRED_FIELD;
            } else {
               
                foreach (DataGridViewCell cell in grid.Rows[0].Cells) {
                    object value = cell.Value;
                    if (value != null && !string.IsNullOrEmpty(value.ToString())) {
                        cellsAreEmpty = false;
                    }
                }
                if(cellsAreEmpty)
                    errorMessage = Shared.Properties.Resources.ERR_REQUIRED_FIELD;
            }
        } else if (string.IsNullOrEmpty(control.Text.Trim())) {
          errorMessage = Shared.Properties.Resources.ERR_REQUIRED_FIELD;
        }
      }
      errorProvider.SetError(control, errorMessage);
      return !string.IsNullOrEmpty(errorMessage);
    }

    public static bool RequiredIPAddressFieldCheck(TextBoxBase control, PriraVikErrorProvider errorProvider)
    {
      string errorMessage = string.Empty;
      if (control.Visible)
      {
        if (!Regex.IsMatch(control.Text, @"^(?:22[0-3]|2[01][0-9]|1[0-9][0-9]|[1-9][0-9]|[1-9])\.(?:(?:25[0-5]|2[0-4][0-9]|[01]?[0-9]{1,2})\.){2}(?:25[0-5]|2[0-4][0-9]|[01]?[0-9]{1,2})$")) {
          errorMessage =Properties.Resources.ERR_INVALID_IP_ADDRESS;
        }
      }
      errorProvider.SetError(control, errorMessage);
      return !string.IsNullOrEmpty(errorMessage);
    }

    /// <summary>
    /// Returns true on error. Empty text gets the same minimum-length message as short text. The
    /// length is not trimmed, so "   " satisfies a minimum of 3.
    /// </summary>
    public static bool MinimumTextLengthCheck(Control control, PriraVikErrorProvider errorProvider, int minimumLength) {
      string errorMessage = string.Empty;
      if (control.Visible) {
        if (!string.IsNullOrEmpty(control.Text)) {
          if (control.Text.Length < minimumLength) {
            errorMessage = string.Format(CultureInfo.CurrentUICulture, Properties.Resources.ERR_MINIMUM_CHARS, minimumLength);
          }
        } else {
          errorMessage = string.Format(CultureInfo.CurrentUICulture, Properties.Resources.ERR_MINIMUM_CHARS, minimumLength);
        }
      }
      errorProvider.SetError(control, errorMessage);
      return !string.IsNullOrEmpty(errorMessage);
    }

    /// <summary>
    /// Checks only visible, enabled controls, and skips a TextBox that is read-only. Other control
    /// types are checked whatever their read-only state. The message comes from
    /// GetMinTxtLenCheckErrorText and an empty result clears the error.
    /// </summary>
    public static bool MinimumTextLengthCheckWithAlphaNumMessage(Control control, PriraVikErrorProvider errorProvider, int minimumLength, AddressErrorType errorType, MinimumLengthTrimOption trimOption, bool allowEmpty) {
      string errorMessage = string.Empty;
      if (control.Visible && control.Enabled) {
        if (!(control is TextBox) || !(control as TextBox).ReadOnly) {
          errorMessage = GetMinTxtLenCheckErrorText(control.Text, minimumLength, errorType, trimOption, allowEmpty);
        }
      }
      errorProvider.SetError(control, errorMessage);
      return !string.IsNullOrEmpty(errorMessage);
    }

    /// <summary>
    /// Removes characters according to trimOption, then compares the remaining length with
    /// minimumLength. Example: "A-1 2" with AllNonAlphaNumeric becomes "A12", and against a minimum
    /// of 4 it gets the resource named "ERR_MIN_CHAR_" plus the errorType name. Emptiness is tested
    /// before trimming, so whitespace-only text gets the minimum-length message rather than the
    /// required one.
    /// </summary>
    public static string GetMinTxtLenCheckErrorText(string controlText, int minimumLength, AddressErrorType errorType, MinimumLengthTrimOption trimOption, bool allowEmpty) {
      string returnvalue = string.Empty;

      if (!string.IsNullOrEmpty(controlText)) {
        switch (trimOption) {
          case MinimumLengthTrimOption.Start:
            controlText = Regex.Replace(controlText, @"^\s+", string.Empty);
            break;
          case MinimumLengthTrimOption.End:
            controlText = Regex.Replace(controlText, @"\s+$", string.Empty);
            break;
          case MinimumLengthTrimOption.BothStartEnd:
            controlText = Regex.Replace(controlText, @"^\s+|\s+$", string.Empty);
            break;
          case MinimumLengthTrimOption.All:
            controlText = Regex.Replace(controlText, @"\s", string.Empty);
            break;
          case MinimumLengthTrimOption.AllNonAlphaNumeric:
            controlText = Regex.Replace(controlText, @"[^A-Za-z0-9]", string.Empty);
            break;
          case MinimumLengthTrimOption.None:
            break;
        }
        if (controlText.Length < minimumLength) {
          returnvalue = string.Format(CultureInfo.CurrentUICulture, Properties.Resources.ResourceManager.GetString("ERR_MIN_CHAR_" + errorType.ToString()), minimumLength);
        }
      } else {
        if (!allowEmpty) {
          // minimumLength is passed as a format argument. It only appears in the text if the
          // required-field resource has a placeholder.
          returnvalue = string.Format(CultureInfo.CurrentUICulture, Shared.Properties.Resources.ERR_REQUIRED_FIELD, minimumLength);
        }
      }
      return returnvalue;
    }

    /// <summary>
    /// Returns true when the text is not an unsigned integer. Empty text is replaced by "0", which
    /// passes, when allowEmpty is true, and by "xx", which cannot parse, otherwise, so empty input
    /// falls into the normal failure path. The error provider is always set, and cleared on
    /// success.
    /// </summary>
    public static bool ControlValidating_Uintegral(Control control, PriraVikErrorProvider errorProvider, bool allowEmpty) {
      bool returnValue = false;// no error
      string controlText = string.Empty;
      string txtToUse = control.Text;

      if (string.IsNullOrEmpty(control.Text)) {
        txtToUse = allowEmpty ? "0" : "xx";
      }
      uint x;
      if (!uint.TryParse(txtToUse, out x)) {
        controlText = Properties.Resources.ERRMSG_FIELD_MUST_BE_UINTEGRAL;
        returnValue = true;
      }
      errorProvider.SetError(control, controlText);
      return returnValue;
    }

    /// <summary>
    /// Same empty-text handling as the unsigned check, using double.TryParse with the current
    /// culture's default style, so signs and thousands separators are accepted.
    /// </summary>
    public static bool ControlValidating_Double(Control control, PriraVikErrorProvider errorProvider, bool allowEmpty) {
      bool returnValue = false;// no error
      string controlText = string.Empty;
      string txtToUse = control.Text;

      if (string.IsNullOrEmpty(control.Text)) {
        txtToUse = allowEmpty ? "0" : "xx";
      }
      double x;
      if (!double.TryParse(txtToUse, out x)) {
        controlText = Properties.Resources.ERR_FIELD_MUST_BE_FLOATING;
        returnValue = true;
      }
      errorProvider.SetError(control, controlText);
      return returnValue;
    }

    /// <summary>
    /// Returns true on error. Empty text is treated as invalid, so this check also makes the field
    /// required.
    /// </summary>
    public static bool ControlValidating_Email(Control control, PriraVikErrorProvider errorProvider) {
      string textValue = control.Text;

      if (!string.IsNullOrEmpty(textValue) && Shared.Utils.IsValidEmailAddress(textValue)) {
        errorProvider.SetError(control, string.Empty);
        return false;
      }
      errorProvider.SetError(control, Properties.Resources.ERR_INVALID_EMAIL);
      return true;
    }

    /// <summary>
    /// Chooses the rule by the type's full name: a string must be non-empty, a decimal must be
    /// greater than zero (so negatives fail too), and anything else must be non-null. MaskedItem
    /// must actually be of MaskedType, otherwise the cast throws. The provider is always set, so a
    /// passing value clears an earlier error.
    /// </summary>
    public static bool RequiredMaskedFieldCheck(Control control, PriraVikErrorProvider errorProvider, object MaskedItem, Type MaskedType) {
      bool returnValue = false;
      string errorMessage = string.Empty;

      switch (MaskedType.ToString()) {
        case "System.String":
          if (String.IsNullOrEmpty((String)MaskedItem)) {
            errorMessage = Shared.Properties.Resources.ERR_REQUIRED_FIELD;
            returnValue = true;
          }
          break;
        case "System.Decimal":
          if ((Decimal)MaskedItem <= decimal.Zero) {
            errorMessage = Shared.Properties.Resources.ERR_REQUIRED_FIELD;
            returnValue = true;
          }
          break;
        default:
          if (MaskedItem == null) {
            errorMessage = Shared.Properties.Resources.ERR_REQUIRED_FIELD;
            returnValue = true;
          }
          break;
      }
      errorProvider.SetError(control, errorMessage);
      return returnValue;
    }

    /// <summary>
    /// Returns true on error. Empty text fails for any T. Int16, Int32 and Int64 are all parsed as
    /// Int64, then decimal and double use their own Parse, and zero fails. The text must already be
    /// a valid number: Parse throws FormatException or OverflowException otherwise. Any other T
    /// gets only the empty check.
    /// </summary>
    public static bool RequiredNumberFieldCheck<T>(Control control, PriraVikErrorProvider errorProvider) {
      string errorMessage = string.Empty;
      string strInput = control.Text;
      if (string.IsNullOrEmpty(strInput)) {
        errorMessage = Shared.Properties.Resources.ERR_REQUIRED_FIELD;
      } else if (typeof(T) == typeof(Int16) ||
                typeof(T) == typeof(Int32) ||
                typeof(T) == typeof(Int64)) {
        long numToCheck = Int64.Parse(strInput);
        if (numToCheck == 0) {
          errorMessage = Shared.Properties.Resources.ERR_REQUIRED_FIELD;
        }
      } else if (typeof(T) == typeof(decimal)) {
        decimal decimalToCheck = decimal.Parse(strInput);
        if (decimalToCheck == decimal.Zero) {
          errorMessage = Shared.Properties.Resources.ERR_REQUIRED_FIELD;
        }
      } else if (typeof(T) == typeof(double)) {
        double doubleToCheck = double.Parse(strInput);
        if (doubleToCheck == 0) {
          errorMessage = Shared.Properties.Resources.ERR_REQUIRED_FIELD;
        }
      }

      errorProvider.SetError(control, errorMessage);
      return !string.IsNullOrEmpty(errorMessage);
    }

    /// <summary>
    /// Keeps only selected rows bound to a DataRowView whose row is of type T. Rows of other types,
    /// or unbound rows, are skipped without error.
    /// </summary>
    public static List<T> SelectedDataRows<T>(PriraVikDataGridView priraVikDataGridView) where T : class {
      List<T> unSortedDataRowViewList = new List<T>();
      foreach (DataGridViewRow gridRow in priraVikDataGridView.SelectedRows) {
        try {
          DataRowView dataRowView = gridRow.DataBoundItem as DataRowView;
          if (dataRowView != null) {
            T dataRow = dataRowView.Row as T;
            if (dataRow != null) {
              unSortedDataRowViewList.Add(dataRow);
            }
          }
        } catch (IndexOutOfRangeException) {
        }
      }
      //the datagridview reservs the order in which the DataRowView where selected, so in orther to be in the good order you need to reservs again the order
      //so the items on the list will be in the same order as they will displated on the DataGridView
      List<T> selectedDataRowViewList = new List<T>();
      for (int i = unSortedDataRowViewList.Count - 1; i >= 0; i--) {
        selectedDataRowViewList.Add(unSortedDataRowViewList[i]);
      }
      return selectedDataRowViewList;
    }
    /// <summary>
    /// Takes the first entry of the order built by SelectedDataRows, or null when nothing matching
    /// is selected.
    /// </summary>
    public static T SelectedDataRow<T>(PriraVikDataGridView priraVikDataGridView) where T : class {
      List<T> ret = SelectedDataRows<T>(priraVikDataGridView);
      if (ret.Count > 0) {
        return ret[0];
      } else {
        return null;
      }
    }

    /// <summary>
    /// Walks rows in grid order and clears each row's selection until the first row whose column
    /// value, converted to T, equals value. That row is scrolled to the top, made current via its
    /// first cell, and selected, and the method returns. Rows after the match are not visited, so
    /// their selection state is left as it was.
    /// </summary>
    public static void SelectGridRow<T>(PriraVikDataGridView priraVikDataGridView, DataColumn dataColumn, T value) {
      foreach (DataGridViewRow gridRow in priraVikDataGridView.Rows) {
        try {
          DataRowView dataRowView = gridRow.DataBoundItem as DataRowView;
          if (dataRowView != null) {
            DataRow dataRow = dataRowView.Row;
            if (dataRow != null) {
              gridRow.Selected = false;
              if (Comparer<T>.Default.Compare((T)Convert.ChangeType(dataRow[dataColumn.ColumnName], typeof(T)), value) == 0) {
                priraVikDataGridView.FirstDisplayedScrollingRowIndex = gridRow.Index;
                priraVikDataGridView.Refresh();
                priraVikDataGridView.CurrentCell = gridRow.Cells[0];
                gridRow.Selected = true;
                return;
              }
            }
          }
        } catch (IndexOutOfRangeException) {
        }
      }
    }

    /// <summary>
    /// Sets the box at index to value and empties every other box. Example: index 1 with three
    /// boxes gives "", value, "". An index outside the range empties all of them.
    /// </summary>
    public static void SetDataGridFilter(PriraVikDataGridViewFilterBar filter, int index, string value) {
      for (int i = 0; i < filter.Controls.Count; i++) {
        if (i.Equals(index)) {
          filter[i] = value;
        } else {
          filter[i] = string.Empty;
        }
      }
    }

    /// <summary>
    /// Returns the typed DataRow behind the grid row at index, or null when the row is not bound to
    /// a DataRowView or its row is not of type T.
    /// </summary>
    public static T DataGridViewDataRow<T>(DataGridView dataGridView, int index) where T : class {
      try {
        DataGridViewRow dataGridViewRow = dataGridView.Rows[index];
        if (dataGridViewRow != null) {
          DataRowView dataRowView = dataGridViewRow.DataBoundItem as DataRowView;
          if (dataRowView != null) {
            return dataRowView.Row as T;
          }
        }
      } catch (IndexOutOfRangeException) {
        return null;
      }
      return null;
    }

    /// <summary>
    /// Returns the bound item itself cast to T, with no DataRowView unwrapping, or null when the
    /// cast fails.
    /// </summary>
    public static T DataGridViewRowObject<T>(DataGridView dataGridView, int index) where T : class {
      try {
        DataGridViewRow dataGridViewRow = dataGridView.Rows[index];
        if (dataGridViewRow != null) {
          return dataGridViewRow.DataBoundItem as T;
        }
      } catch (IndexOutOfRangeException) {
        return null;
      }
      return null;
    }

    /// <summary>
    /// Widens the grid column, and the combo's drop-down together with it, to the widest item
    /// description plus padding. It never narrows either one. Every item must be a DataRowView over
    /// a MessageLanguageRow, or reading the description throws.
    /// </summary>
    public static void DataGridDropDownAdjustWidth(PriraVikDataGridView datagrid, ComboBox senderComboBox, string columnName, bool exactWidth) {
      // Make a note of the existing width of the control being resized.
      int columnWidth = datagrid.Columns[columnName].Width;

      // The resizing is carried out using the CreateGraphics class, this class prepares and returns devise
      // contexts and the supplies the graphics operation they are used for.
      Graphics grafics = senderComboBox.CreateGraphics();

      // We will use the ComboBox font to obtain its size.
      System.Drawing.Font comboFont = senderComboBox.Font;

      // If the item count in the ComboBox is greater than the maximum allowable number of dropdown items, in other
      // words if you need to scroll to access all the items then we will include space for the vertical scroll bar
      // when calculating the maximum item width.
      int vertScrollBarWidth = (senderComboBox.Items.Count > senderComboBox.MaxDropDownItems)
        ? SystemInformation.VerticalScrollBarWidth : 0;

      UtilityDataSet.MessageLanguageRow lang;

      // Loop through each member of the ComboBox Items collection.
      foreach (DataRowView ct in senderComboBox.Items) {
        lang = ct.Row as UtilityDataSet.MessageLanguageRow;
        setNewWidth(ref columnWidth, grafics, comboFont, vertScrollBarWidth, lang.Description);
      }
      if (columnWidth > datagrid.Columns[columnName].Width) {
        datagrid.Columns[columnName].Width = senderComboBox.DropDownWidth = columnWidth;
      }
    }

    /// <summary>
    /// Intended as a ComboBox event handler. It starts from the current drop-down width and grows
    /// it to fit the widest item. The first item's type chooses the branch: MessageLanguageRow
    /// items use Description, DataRowView items use a language row's Description or a printer row's
    /// first column, and other item types are not measured. The new width applies only if it
    /// exceeds the combo's own width.
    /// </summary>
    public static void DropDownAdjustWidth(object sender, EventArgs e) {
      ComboBox tmpComboBox = sender as ComboBox;

      // Make a note of the existing width of the control being resized.
      int columnWidth = tmpComboBox.DropDownWidth;

      // The resizing is carried out using the CreateGraphics class, this class prepares and returns devise
      // contexts and the supplies the graphics operation they are used for.
      using (Graphics grafics = tmpComboBox.CreateGraphics()) {
        // We will use the ComboBox font to obtain its size.
        System.Drawing.Font comboFont = tmpComboBox.Font;

        // If the item count in the ComboBox is greater than the maximum allowable number of dropdown items, in other
        // words if you need to scroll to access all the items then we will include space for the vertical scroll bar
        // when calculating the maximum item width.
        int vertScrollBarWidth = (tmpComboBox.Items.Count > tmpComboBox.MaxDropDownItems)
          ? SystemInformation.VerticalScrollBarWidth : 0;

        // Items[0] decides the item type. An empty combo is skipped.
        if (tmpComboBox.Items.Count > 0 && tmpComboBox.Items[0] is UtilityDataSet.MessageLanguageRow) {
          foreach (UtilityDataSet.MessageLanguageRow lang in tmpComboBox.Items) {
            setNewWidth(ref columnWidth, grafics, comboFont, vertScrollBarWidth, lang.Description);
          }
        }
        else if (tmpComboBox.Items.Count > 0 && tmpComboBox.Items[0] is DataRowView) {
          foreach (DataRowView ct in tmpComboBox.Items) {
            if (ct.Row is UtilityDataSet.MessageLanguageRow) {//for DataGridView HS level combobox
              UtilityDataSet.MessageLanguageRow lang = ct.Row as UtilityDataSet.MessageLanguageRow;
              setNewWidth(ref columnWidth, grafics, comboFont, vertScrollBarWidth, lang.Description);
            }
            else if (ct.Row is PrintLocation.PrintersRow) {//for printlocation combobox
              PrintLocation.PrintersRow lang = ct.Row as PrintLocation.PrintersRow;
              setNewWidth(ref columnWidth, grafics, comboFont, vertScrollBarWidth, lang.ItemArray[0].ToString());
            }
          }
        }
      }

      if (columnWidth > tmpComboBox.Width) {
        tmpComboBox.DropDownWidth = columnWidth;
      }
    }

    /// <summary>
    /// Measures the text plus one "W" as a margin and adds the scroll bar width when the list
    /// scrolls, then raises columnWidth if that is wider. Example: text measuring 120 px with "W",
    /// and a 17 px scroll bar, gives 137 if that exceeds the current width.
    /// </summary>
    private static void setNewWidth(ref int columnWidth, Graphics grafics, System.Drawing.Font font,
                                        int vertScrollBarWidth, string description) {
      // This is where the exact calculation occurs, we are asking graphics to tell us how wide a string will be when
      // written with comboFont - the font property of the control, and then we add on the vertScrollBarWidth
      // measurement (usually zero).
      int itemWidth = Convert.ToInt32(grafics.MeasureString(description + "W", font).Width)
        + vertScrollBarWidth;
      // If the width of the current item is greater than the current width, make a note of this length.
      if (itemWidth > columnWidth) {
        columnWidth = itemWidth;
      }
    }

#region MessageBox

    /// <summary>
    /// True only when the user answers Yes.
    /// </summary>
    public static bool ExitConfirmation(IWin32Window owner) {
      return ShowMessage(owner, Properties.Resources.MESSAGE_EXIT_CONFIRMATION,
                         Properties.Resources.MESSAGEBOX_TITLE,
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
    }

    /// <summary>
    /// type and context fill placeholders {0} and {1} of the description template. The method
    /// returns true only on Yes.
    /// </summary>
    public static bool DeleteConfirmation(IWin32Window owner, string type, string context) {
      string message = string.Format(CultureInfo.CurrentUICulture,
                                     Properties.Resources.MESSAGE_DELETE_CONFIRMATION_WITH_DESCRIPTION,
                                     type, context);
      return ShowMessage(owner, message,
                         Properties.Resources.MESSAGE_DELETE_TITLE,
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
    }

    /// <summary>
    /// Uses the generic delete message and returns true only on Yes.
    /// </summary>
    public static bool DeleteConfirmation(IWin32Window owner) {
      return ShowMessage(owner, Properties.Resources.MESSAGE_DELETE_CONFIRMATION,
                               Properties.Resources.MESSAGE_DELETE_TITLE,
                               MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
    }

    /// <summary>
    /// The caller supplies the full message text; the title is the standard delete title.
    /// </summary>
    public static bool DeleteConfirmation(IWin32Window owner, string message) {
      return ShowMessage(owner, message,
                              Properties.Resources.MESSAGE_DELETE_TITLE,
                              MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
    }

    /// <summary>
    /// Disables print-to-file, current page, selection and page ranges, so only whole-document
    /// printing can be chosen. Before the modal dialog opens, a helper thread is started with
    /// SetForegroundWindowThreadProc. On OK the chosen settings are copied into the document and
    /// their IsValid is returned; on cancel the result is false. The helper thread is ended after
    /// the dialog closes.
    /// </summary>
    public static bool ShowPrintDialog(PrintDocument printDocument) {
      bool validPrinterSettings;
      using (PrintDialog printDialog = new PrintDialog()) {
        printDialog.AllowPrintToFile = false;
        printDialog.AllowCurrentPage = false;
        printDialog.AllowSelection = false;
        printDialog.AllowSomePages = false;
        printDialog.Document = printDocument;

        Thread focusThread = new Thread(() => { Shared.Utils.SetForegroundWindowThreadProc("#32770", 50); });
        focusThread.Start();

        if (printDialog.ShowDialog() == DialogResult.OK) {
          printDocument.PrinterSettings = printDialog.PrinterSettings;
          validPrinterSettings = printDocument.PrinterSettings.IsValid;
        } else {
          validPrinterSettings = false;
        }
        focusThread.Abort();
      }
      return validPrinterSettings;
    }

    public static DialogResult ShowRequiredMessage(IWin32Window owner) {
      // Uses the Asterisk icon and the standard title.
      return ShowMessage(owner, Shared.Properties.Resources.ERR_REQUIRED_FIELD, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Every ShowMessage overload ends in MessageBoxExManager.ShowMessageBox. Timeout 0 is passed
    /// unless a timeout is given. This overload uses the Asterisk icon.
    /// </summary>
    public static DialogResult ShowMessage(IWin32Window owner, string text, string title, MessageBoxButtons messageBoxButtons) {
      return ShowMessage(owner, text, title, messageBoxButtons, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Unlike the overload with a title, this one shows no icon.
    /// </summary>
    public static DialogResult ShowMessage(IWin32Window owner, string text, MessageBoxButtons messageBoxButtons) {
      return ShowMessage(owner, text, Properties.Resources.MESSAGEBOX_TITLE, messageBoxButtons, MessageBoxIcon.None);
    }

    public static DialogResult ShowMessage(IWin32Window owner, string text, MessageBoxButtons messageBoxButtons,
                                           MessageBoxIcon messageBoxIcon) {
      return ShowMessage(owner, text, Properties.Resources.MESSAGEBOX_TITLE, messageBoxButtons, messageBoxIcon);
    }

    /// <summary>
    /// Forwards the timeout unchanged, with the standard title.
    /// </summary>
    public static DialogResult ShowMessage(IWin32Window owner, string text, MessageBoxButtons messageBoxButtons,
                                           MessageBoxIcon messageBoxIcon, Int32 timeoutValue) {
      return ShowMessage(owner, text, Properties.Resources.MESSAGEBOX_TITLE, messageBoxButtons, messageBoxIcon, timeoutValue);
    }

    internal static DialogResult ShowMessage(IWin32Window owner, string text, string title, MessageBoxButtons messageBoxButtons,
                                           MessageBoxIcon messageBoxIcon) {
      return MessageBoxExManager.ShowMessageBox(owner, text, title, messageBoxButtons, messageBoxIcon, 0);
    }

    internal static DialogResult ShowMessage(IWin32Window owner, string text, string title, MessageBoxButtons messageBoxButtons,
                                           MessageBoxIcon messageBoxIcon, Int32 timeoutValue) {
      return MessageBoxExManager.ShowMessageBox(owner, text, title, messageBoxButtons, messageBoxIcon, timeoutValue);
    }

    #endregion

    /// <summary>
    /// Replaces the box's autocomplete source with every Description in the table, suggesting and
    /// appending as the user types.
    /// </summary>
    public static void MakeAutoCompleteList(TextBox textBox, UtilityDataSet.MessageLanguageDataTable dataTable) {
      AutoCompleteStringCollection stringCollection = new AutoCompleteStringCollection();

      foreach (UtilityDataSet.MessageLanguageRow row in dataTable) {
        stringCollection.Add(row.Description);
      }

      textBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      textBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
      textBox.AutoCompleteCustomSource = stringCollection;
    }

    /// <summary>
    /// Returns the typed row under the binding source's current position, or null when there is no
    /// current DataRowView or its row is not of type T.
    /// </summary>
    public static T TypedRowFromBindingSource<T>(BindingSource bindingSource) where T : class {
      DataRowView dataRowView = bindingSource.Current as DataRowView;
      if (dataRowView != null) {
        return dataRowView.Row as T;
      }
      return null;
    }

    public static string GetGlossaryString(string glossaryId) {// will return null if not found
      // Looks up the glossary resource for the current UI culture.
      return Properties.GlossaryText.ResourceManager.GetString(glossaryId);
    }

    /// <summary>
    /// Lists glossary IDs of export documents: every key of the current UI culture's glossary
    /// resource set that starts with "GLOSSARY_EXDOC_" and ends with "_TITLE", with the suffix
    /// removed. Example: "GLOSSARY_EXDOC_INVOICE_TITLE" gives "GLOSSARY_EXDOC_INVOICE". The order
    /// follows the resource set's enumeration. A null set returns an empty list.
    /// </summary>
    public static List<string> ExportDocIDList() {
      List<string> lBackEnd = new List<string>();
      System.Resources.ResourceSet resourceSet = Properties.GlossaryText.ResourceManager.GetResourceSet(Thread.CurrentThread.CurrentUICulture, true, true);
      if (resourceSet != null) {
        foreach (DictionaryEntry dictionaryEntry in resourceSet) {
          string key = (string)dictionaryEntry.Key;
          if (key.StartsWith("GLOSSARY_EXDOC_") && key.EndsWith("_TITLE")) {
            string glossaryId = key.Substring(0, key.Length - "_TITLE".Length);     //remove "_TITLE" at end
            lBackEnd.Add(glossaryId);
          }
        }
      }
      return lBackEnd;
    }

    /// <summary>
    /// Read once when the class is initialized. Every caller of DefaultFont receives this same Font
    /// instance, so disposing or altering it affects all of them.
    /// </summary>
    private static readonly System.Drawing.Font defaultFont = Properties.Settings.Default.FONT_FAMILY_AND_SIZE_DEFAULT;

    public static System.Drawing.Font DefaultFont {
      get {
        return defaultFont;
      }
    }


    /// <summary>
    /// Returns true on error. The control computes its own message, and an empty message clears the
    /// provider.
    /// </summary>
    public static bool ValidateNumericInput(PriraVikNumberTextBox priraVikNumeric,
                                            PriraVikErrorProvider errorProvider, bool allowEmpty) {
      string value = priraVikNumeric.ValidateValue(allowEmpty);
      errorProvider.SetError(priraVikNumeric, value);
      return !string.IsNullOrEmpty(value);
    }

    /// <summary>
    /// Returns true on error. The message comes from the control's ValidateInput, called with true.
    /// </summary>
    public static bool ValidateDateInput(PriraVikDateInput priraVikDateInput, PriraVikErrorProvider errorProvider) {
      string value = priraVikDateInput.ValidateInput(true);
      errorProvider.SetError(priraVikDateInput, value);
      return !string.IsNullOrEmpty(value);
    }

    public static bool ValidateHarmonizedCode(string harmCode, bool hsSearchEnabled, out string errMsg) {
      // Pass-through to the shared implementation, so both layers apply the same rules.
      return Shared.Utils.IsValidHarmonizedCode(harmCode, hsSearchEnabled, out errMsg);
    }

    /// <summary>
    /// Collects the texts of notifications with ERROR or FAILURE severity, in response order,
    /// localized by GetHSNotifMessageText. A null or empty list gives an empty result.
    /// </summary>
    public static List<string> GetNotificationErrorList(Entities.CascadeHSSearchResponse cascadeHsSearchResponse, string language) {
      List<string> errMsgs = new List<string>();
      if (cascadeHsSearchResponse.Notifications != null &&
          cascadeHsSearchResponse.Notifications.Count > 0) {
        List<Entities.HsSearchNotificationInformation> hsNotifications =
          cascadeHsSearchResponse.Notifications.FindAll(notification =>
                                                        notification.NotificationSeverity == Entities.Severity.ERROR ||
                                                        notification.NotificationSeverity == Entities.Severity.FAILURE);
        foreach (Entities.HsSearchNotificationInformation notif in hsNotifications) {
          errMsgs.Add(GetHSNotifMessageText(notif, language));
        }
      }
      return errMsgs;
    }

    /// <summary>
    /// Collects WARNING texts the same way, and separately reports whether any notification of any
    /// severity has code "99624". With no notifications, both results stay empty and false.
    /// </summary>
    public static List<string> GetNotificationWarningList(Entities.CascadeHSSearchResponse cascadeHsSearchResponse, string language, out bool noResultNotifFound) {
      List<string> warnMsgs = new List<string>();
      noResultNotifFound = false;
      if (cascadeHsSearchResponse.Notifications != null &&
          cascadeHsSearchResponse.Notifications.Count > 0) {

        List<Entities.HsSearchNotificationInformation> hsNotifications =
            cascadeHsSearchResponse.Notifications.FindAll(notification =>
                                                        notification.NotificationSeverity == Entities.Severity.WARNING);
        foreach (Entities.HsSearchNotificationInformation notif in hsNotifications) {
          warnMsgs.Add(GetHSNotifMessageText(notif, language));
        }
        noResultNotifFound = IsNoResultsNotifFound(cascadeHsSearchResponse.Notifications);
      }
      return warnMsgs;
    }

    /// <summary>
    /// Code "1010" is always left out. Code "1009" is included only for a non-blank language other
    /// than "en-US". Every other message is included in response order, localized by
    /// GetHSUserMessageText.
    /// </summary>
    public static List<string> GetUserMessagesList(Entities.CascadeHSSearchResponse cascadeHsSearchResponse, string language) {
      List<string> returnVal = new List<string>();
      List<Entities.HsUserMessage> messages = cascadeHsSearchResponse.UserMessages;

      if (messages != null && messages.Count > 0) {
        List<Entities.HsUserMessage> hsUserMessages = messages.FindAll(message => message.Code != "1010");
        foreach (Entities.HsUserMessage userMsg in hsUserMessages) {
          if (userMsg.Code == "1009") {
            //We need to add disclaimer message to output only when the selected language is other than English.
            if (!String.IsNullOrWhiteSpace(language) && language != "en-US") {
              returnVal.Add(GetHSUserMessageText(userMsg, language));
            }
          } else {
            returnVal.Add(GetHSUserMessageText(userMsg, language));
          }
        }
      }
      return returnVal;
    }

    /// <summary>
    /// Gets the disclaimer message to be displayed to user from the HS search response
    /// </summary>
    /// <param name="cascadeHsSearchResponse"></param>
    /// <param name="language"></param>
    /// <param name="msgCode"></param>
    /// <returns></returns>
    public static string GetDisclaimerMessage(Entities.CascadeHSSearchResponse cascadeHsSearchResponse, string language, string msgCode) {
      // Returns the text of the first message whose code equals msgCode, or an empty string. A
      // blank language is treated as "en-US" and gives Text; any other language gives
      // LocalizedText directly, without the fallback that GetHSUserMessageText applies, so a null
      // localized text yields an empty result.
      StringBuilder sbMessage = new StringBuilder();
      List<Entities.HsUserMessage> messages = cascadeHsSearchResponse.UserMessages;

      if (messages != null && messages.Count > 0) {
        foreach (Entities.HsUserMessage userMsg in messages) {
          if (userMsg.Code == msgCode) {
            language = String.IsNullOrWhiteSpace(language) ? "en-US" : language;
            string localizedMsg = language == "en-US" ? userMsg.Text : userMsg.LocalizedText;
            sbMessage.Append(localizedMsg);
            break;
          }
        }
      }
      return sbMessage.ToString();
    }

    public static bool IsNoResultsNotifFound(List<Entities.HsSearchNotificationInformation> notificationList) {
      // The list must not be null. Callers only pass it after checking for null.
      return notificationList.Exists(notif => notif.Code == "99624");
    }

    private static string GetHSNotifMessageText(Entities.HsSearchNotificationInformation msg, string language) {
      // "en-US" gets the base message. Other languages get the localized one unless it is blank or
      // the literal text "null", in which case the base message is used: "fr-FR" with a localized
      // message of "null" returns Message.
      return language == "en-US" ? msg.Message :
             (!String.IsNullOrWhiteSpace(msg.LocalizedMessage) && msg.LocalizedMessage != "null" ? msg.LocalizedMessage : msg.Message);
    }

    private static string GetHSUserMessageText(Entities.HsUserMessage msg, string language) {
      // Same fallback rule as GetHSNotifMessageText, applied to Text and LocalizedText.
      return language == "en-US" ? msg.Text :
             (!String.IsNullOrWhiteSpace(msg.LocalizedText) && msg.LocalizedText != "null" ? msg.LocalizedText : msg.Text);
    }

    /// <summary>
    /// Pass-through so UI code calls the shared rule.
    /// </summary>
    public static string TruncateHarmonizedCode(string harmCode, int truncateLength) {
      return Shared.Utils.TruncateHarmonizedCode(harmCode, truncateLength);
    }

    /// <summary>
    /// Pass-through to the shared rule, taking the destination combo's selected index and the code.
    /// </summary>
    public static bool DestnationCntyMandatory(int DestCountrySelectedIndex, string harmcode) {
      return Shared.Utils.IsDestnationCntyMandatory(DestCountrySelectedIndex, harmcode);
    }

    public static bool isProcessRunning(string name) {
      //here we're going to get a list of all running processes on
      //the computer
      if (Process.GetProcessesByName(name).Length > 0) {
        return true;
      }
      return false;
    }


    public static bool isSpecialCharOrSpace(string strTxt) {

      // True when any character is not an ASCII letter or digit: "AB 1" and "é" give true, "AB1"
      // and "" give false.
      if (Regex.IsMatch(strTxt, @"[^a-zA-Z0-9]")) {
        return true;
      }
      return false;
    }
    internal static void AddGlossaryLabelEventHandler(Control.ControlCollection controlCollection,
                                                      EventHandler<GlossaryEventArgs> controlGlossaryEvent) {
      // Recursively subscribes the handler on every IGlossary control in the tree that has a
      // non-empty GlossaryId. It only adds, so calling it twice on the same tree subscribes the
      // handler twice.
      foreach (Control control in controlCollection) {
        IGlossary glossaryControl = control as IGlossary;
        if (glossaryControl != null &&
              !string.IsNullOrEmpty(glossaryControl.GlossaryId)) {
          glossaryControl.GlossaryClick += controlGlossaryEvent;
        }
        AddGlossaryLabelEventHandler(control.Controls, controlGlossaryEvent);
      }
    }

    public static void AddGlossaryLabelEventHandler(Control control,
                                    EventHandler<GlossaryEventArgs> controlGlossaryEvent) {
    // Removing before adding makes repeated calls leave exactly one subscription. This overload
    // skips whitespace-only IDs, while the recursive one skips only empty IDs.
    IGlossary glossaryControl = control as IGlossary;

    if (glossaryControl != null &&
          !string.IsNullOrWhiteSpace(glossaryControl.GlossaryId)) {
        glossaryControl.GlossaryClick -= controlGlossaryEvent;
        glossaryControl.GlossaryClick += controlGlossaryEvent;
      }
    }

    /// <summary>
    /// When called on a form, it will try to limit the amount of input in text fields based on the DataTable
    /// attached to the control.
    /// </summary>
    public static void ApplyMaxLenFromDbToControls(Control.ControlCollection controlCollection) {
      // Filter bars are gathered during the walk and given their lengths only after the whole tree
      // has been processed.
      List<PriraVikDataGridViewFilterBar> filterBarList = new List<PriraVikDataGridViewFilterBar>();
      ApplyMaxLenFromDbToControls(controlCollection, ref filterBarList);
      foreach (PriraVikDataGridViewFilterBar filterBar in filterBarList)
        filterBar.ApplyMaxLength();
    }

    private static void ApplyMaxLenFromDbToControls(Control.ControlCollection controlCollection,
                                        ref List<PriraVikDataGridViewFilterBar> filterBarList) {
      // Walks the control tree. A text box still at its default MaxLength, or a Simple-style combo
      // still at its default, takes the MaxLength of the string column its first binding points
      // to. Example: a column with MaxLength 35 gives the box MaxLength 35. A MaxLength set by
      // hand is left alone. Grids apply their own lengths, and grids and filter bars are not
      // descended into.
      DataColumn dtColumn = null;
      DataTable dataTable = null;
      TextBoxBase textBox = null;
      ComboBox comboBox = null;
      int iMaxLength = 0;
      int stdMaxLength = 0;

      foreach (Control control in controlCollection) {
        if (control is TextBoxBase) { // check textboxes
          textBox = control as TextBoxBase;
          iMaxLength = textBox.MaxLength;
          // 32767 is the default MaxLength of TextBoxBase and 0 is the default of ComboBox. Only
          // controls still at these values are changed.
          stdMaxLength = 32767;
        } else if (control is ComboBox &&
                   (control as ComboBox).DropDownStyle.Equals(ComboBoxStyle.Simple)) { // check comboboxes
          textBox = null;
          comboBox = control as ComboBox;
          iMaxLength = comboBox.MaxLength;
          stdMaxLength = 0;
        } else {
          textBox = null;
          comboBox = null;
        }

        if (textBox != null ||
            comboBox != null) { // apply max length

          // Only the first binding is used, and only when its data source is a BindingSource bound
          // directly to a DataTable. A BindingSource over a DataSet member is skipped.
          if (iMaxLength.Equals(stdMaxLength) && 
              control.DataBindings.Count > 0 &&
              (control.DataBindings[0].DataSource is BindingSource) &&
              (control.DataBindings[0].DataSource as BindingSource).DataSource is DataTable) {
            dataTable = (control.DataBindings[0].DataSource as BindingSource).DataSource as DataTable;
            if (dataTable.Columns.Contains(control.DataBindings[0].BindingMemberInfo.BindingField)) {
              dtColumn = dataTable.Columns[control.DataBindings[0].BindingMemberInfo.BindingField];
              // DataColumn.MaxLength is -1 when no limit is set, and such columns leave the
              // control unchanged.
              if (dtColumn.DataType == typeof(string) && dtColumn.MaxLength != -1) {
                if (textBox != null) {
                  textBox.MaxLength = dtColumn.MaxLength;
                } else {
                  comboBox.MaxLength = dtColumn.MaxLength;
                }
              }
            }
          }
        } else { // apply max length on controls databound on multiple table cols
          if (control is PriraVikDataGridViewFilterBar) {
            filterBarList.Add(control as PriraVikDataGridViewFilterBar);
            continue;
          } else if (control is PriraVikDataGridView) {
            (control as PriraVikDataGridView).ApplyMaxLength();
            continue;
          }
        }
        // Grids and filter bars skip this through continue. Every other control, edited or not,
        // has its children walked.
        ApplyMaxLenFromDbToControls(control.Controls, ref filterBarList);
      }
    }

    // UI transition functions
    public static MessageBoxIcon MapBOIcon(MessageIcon icon) {
      // Error and Stop both map to Hand. Values with no case here map to None.
      switch (icon) {
        case MessageIcon.Error:
          return MessageBoxIcon.Hand;

        case MessageIcon.Warning:
          return MessageBoxIcon.Exclamation;

        case MessageIcon.Information:
          return MessageBoxIcon.Asterisk;

        case MessageIcon.Question:
          return MessageBoxIcon.Question;

        case MessageIcon.Asterisk:
          return MessageBoxIcon.Asterisk;

        case MessageIcon.Exclamation:
          return MessageBoxIcon.Exclamation;

        case MessageIcon.Hand:
          return MessageBoxIcon.Hand;

        case MessageIcon.Stop:
          return MessageBoxIcon.Hand;

        default:
          return MessageBoxIcon.None;
      }
    }

    public static MessageBoxButtons MapBOButton(MessageButton button) {
      // Unlisted values, including OK, map to OK.
      switch (button) {
        case MessageButton.AbortRetryIgnore:
          return MessageBoxButtons.AbortRetryIgnore;

        case MessageButton.OKCancel:
          return MessageBoxButtons.OKCancel;

        case MessageButton.RetryCancel:
          return MessageBoxButtons.RetryCancel;

        case MessageButton.YesNo:
          return MessageBoxButtons.YesNo;

        case MessageButton.YesNoCancel:
          return MessageBoxButtons.YesNoCancel;

        default:
          return MessageBoxButtons.OK;
      }
    }

    public static bool? MapDialogResult(DialogResult dialogResult) {
      // Example: Cancel gives null, so a caller can tell a cancelled dialog from a No, which gives
      // false. Ignore and None also give null.
      switch (dialogResult) {
        case DialogResult.Abort:
        case DialogResult.No:
          return false;

        case DialogResult.OK:
        case DialogResult.Retry:
        case DialogResult.Yes:
          return true;

        default:
          return null;
      }
    }
    //these handles where you can enter a number in the DataGridView 
    public static void DoNotAllowAlphabeticForNumericGridColumn(DataGridView dgvToBeChecked, DataGridViewEditingControlShowingEventArgs e, int decimalPlaces) {
      // Meant for the EditingControlShowing event. The grid reuses its editing controls, so both
      // key handlers are removed before the numeric one is attached; otherwise handlers would pile
      // up with each edit. The Tag set here names the rule that both the key handler and the paste
      // check read: "HARMONIZED_CODE" for the HS_CODE column, "DECIMAL_P-n" when decimalPlaces is
      // greater than zero (2 gives "DECIMAL_P-2"), otherwise "NUMERIC_ONLY".
      try {
        e.Control.KeyPress -= new KeyPressEventHandler(KeyPressEventForEachNumericCellInDataGridView);
        e.Control.KeyPress -= new KeyPressEventHandler(KeyPressEventForEachAlphaNumericCellInDataGridView);

        if (dgvToBeChecked.Columns[dgvToBeChecked.CurrentCell.ColumnIndex].DataPropertyName.Equals("HS_CODE")) {
          e.Control.Tag = "HARMONIZED_CODE";
        } else if (decimalPlaces > 0) {
          e.Control.Tag = string.Format("DECIMAL_P-{0}", decimalPlaces);
        } else {
          e.Control.Tag = "NUMERIC_ONLY";
        }
        e.Control.KeyPress += new KeyPressEventHandler(KeyPressEventForEachNumericCellInDataGridView);
      } catch (Exception ex) {
        BaseController.ControllerBase.HandleException(ref ex);
        // On failure the error is handed to the controller and the Tag is emptied, so the paste
        // check falls back to accepting filtered text.
        e.Control.Tag = string.Empty;
      }
    }

    public static void DoNotAllowDoubleQuotingGridColumn(DataGridView dgvToBeChecked, DataGridViewEditingControlShowingEventArgs e) {
      // Same reuse-safe swap of handlers as above, but attaching the alphanumeric handler with a
      // Tag that bans double quotes in typing and pasting.
      try {
        e.Control.KeyPress -= new KeyPressEventHandler(KeyPressEventForEachNumericCellInDataGridView);
        e.Control.KeyPress -= new KeyPressEventHandler(KeyPressEventForEachAlphaNumericCellInDataGridView);
        e.Control.Tag = "EXCEPT_DOUBLE_QUOTING"; //check for input the double quote is the not allowed character. 
        e.Control.KeyPress += new KeyPressEventHandler(KeyPressEventForEachAlphaNumericCellInDataGridView);
      } catch (Exception ex) {
        BaseController.ControllerBase.HandleException(ref ex);
        e.Control.Tag = string.Empty;
      }
    }

    // event handler for DataGridview control for Alphanumeric
    private static void KeyPressEventForEachAlphaNumericCellInDataGridView(object sender, KeyPressEventArgs e) {
      // Read-only boxes accept only Ctrl+C. Ctrl+V is marked handled and performed here through
      // the filtered paste, and a special-character refusal shows a message. Typed characters
      // above 127 are blocked. A double quote is blocked only when the Tag is
      // "EXCEPT_DOUBLE_QUOTING".
      TextBoxBase tb = sender as TextBoxBase;

      if (tb.ReadOnly) {
        if (!e.KeyChar.Equals('\u0003')) {//Ctrl+C is alowed
          e.Handled = true;
          return;
        }
      }

      if (e.KeyChar.Equals('\u0016')) {//Ctrl+V
        e.Handled = true;
        bool specialCharsErrorFlag;
        Dictionary<char, char> specialCharsList = Utils.GetSpecialCharsListForControl();
        if (!ValidateDataToPasteForDataGridTextBox(sender as TextBoxBase, false, specialCharsList, out specialCharsErrorFlag))
          if (specialCharsErrorFlag)
            ShowMessage(tb, Properties.Resources.ERRMSG_SPECCHAR_PASTE_ERROR, MessageBoxButtons.OK);
        return;
      }

      //we've to prevent user entered special characters into a text field.
      if (e.KeyChar > '\x7F') {//Above Acsii 127
        //stop special characters, but allow control chars and other printable characters (including double quote)
        e.Handled = true;
      } else {
        //this is a standard entry area that only allow alphanumeric characters as well as other printable and control characters
        e.Handled = "EXCEPT_DOUBLE_QUOTING".Equals(tb.Tag) ? e.KeyChar.Equals('"') : false;
      }
    }

    // event handler for DataGridview control for Numeric
    private static void KeyPressEventForEachNumericCellInDataGridView(object sender, KeyPressEventArgs e) {
      // Read-only boxes accept only Ctrl+C, and Ctrl+V goes through the filtered paste as in the
      // alphanumeric handler. For other keys, except Backspace, Ctrl+C and Ctrl+X, the text that
      // would result is built first, and the key is judged by the rule in the Tag. Letters,
      // symbols and any character with no case below are blocked.
      TextBoxBase tb = sender as TextBoxBase;

      if (tb.ReadOnly) {
        if (!e.KeyChar.Equals('\u0003')) {//Ctrl+C is alowed
          e.Handled = true;
          return;
        }
      }

      if (e.KeyChar.Equals('\u0016')) {//Ctrl+V
        e.Handled = true;
        bool specialCharsErrorFlag;
        Dictionary<char, char> specialCharsList = Utils.GetSpecialCharsListForControl();
        if (!ValidateDataToPasteForDataGridTextBox(sender as TextBoxBase, false, specialCharsList, out specialCharsErrorFlag))
          if (specialCharsErrorFlag)
            ShowMessage(tb, Properties.Resources.ERRMSG_SPECCHAR_PASTE_ERROR, MessageBoxButtons.OK);
        return;
      }

      if (!e.KeyChar.Equals((char)Keys.Back) &&//BACKSPACE Button
          !e.KeyChar.Equals('\u0003') &&//Ctrl+C
          !e.KeyChar.Equals('\u0018')) {//Ctrl+X
        // The Tag must be set before any key arrives, otherwise ToString on null throws.
        // DoNotAllowAlphabeticForNumericGridColumn always sets it, even on failure.
        string[] nbDecLimit = tb.Tag.ToString().Split('-');
        string strSearchString;
        strSearchString = tb.Text.Remove(tb.SelectionStart, tb.SelectionLength).Insert(tb.SelectionStart, e.KeyChar.ToString());
        // Despite its name, this holds the current culture's decimal separator. Convert.ToChar
        // below needs it to be exactly one character.
        string groupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        // Allow number with max nbDecLimit digits after the point
        if (Char.IsLetter(e.KeyChar) ||
            Char.IsSymbol(e.KeyChar)) {
          e.Handled = true;
        } else if (Char.IsDigit(e.KeyChar)) {
          // Digits are always allowed, except under DECIMAL_P when they would push the decimals
          // past the limit. Example with "DECIMAL_P-2": text "3.14" with the caret at the end and
          // key '5' gives "3.145", whose 3 decimals exceed 2, so the key is blocked.
          if (nbDecLimit[0].Equals("DECIMAL_P")) {
            /////////// Check for decimal
            if (strSearchString.Contains(groupSeparator) &&
                strSearchString.Substring(strSearchString.IndexOf(groupSeparator) + 1).Length > Int32.Parse(nbDecLimit[1])) {
              e.Handled = true;
            }
          }
        }/////////// harm. code check
        else if (nbDecLimit[0].Equals("HARMONIZED_CODE")) {
          // Under HARMONIZED_CODE, the only non-digit key allowed is '.'.
          e.Handled = !e.KeyChar.Equals('.');
        } else if (e.KeyChar.Equals(Convert.ToChar(groupSeparator))) {
          //As DataGridView cell is of type TextBoxEditingControl, we are using
          //assign tag property of the controle with diff string to find whether it is DGV cell
          if (nbDecLimit[0].Equals("DECIMAL_P")) {
            /////////// Check for more than 1 separator
            int indexOfseparator = strSearchString.IndexOf(groupSeparator, 0);
            // Blocks a second separator. Example: text "12.5" with the caret at 1 and key '.'
            // gives "1.2.5": the first separator is at 1, another follows at 3, so the key is
            // blocked. Under any Tag other than DECIMAL_P the separator is blocked outright.
            if (indexOfseparator >= 0 &&
                indexOfseparator < strSearchString.Length - 1 &&
                strSearchString.IndexOf(groupSeparator, indexOfseparator + 1) >= 0) {
              e.Handled = true;
            }
          } else {
            e.Handled = true;
          }
        } else {
          //Restrict rest char to enter
          e.Handled = true;
        }
      }
    }

    public static void AllowAlphabeticAndNumericGridColumn(DataGridViewEditingControlShowingEventArgs e) {
      // Swaps the handlers the same way the other setups do, but leaves the Tag unchanged.
      e.Control.KeyPress -= new KeyPressEventHandler(KeyPressEventForEachNumericCellInDataGridView);
      e.Control.KeyPress -= new KeyPressEventHandler(KeyPressEventForEachAlphaNumericCellInDataGridView);
      e.Control.KeyPress += new KeyPressEventHandler(KeyPressEventForEachAlphaNumericCellInDataGridView);
    }

    public static void EnrichCodeColumn<Table, Row>(Table sourceTable, string srcColumnName, string destinationColumnName,
                                                    UtilityDataSet.MessageLanguageDataTable codeTable) where Table : DataTable where Row : DataRow {
      // Applies the row overload to each row. Every row must be of type Row, or the foreach cast
      // throws.
      foreach (Row row in sourceTable.Rows) {
        Utils.EnrichCodeColumn(row, srcColumnName, destinationColumnName, codeTable);
      }
    }

    public static void EnrichCodeColumn<Row>(Row sourceRow, string srcColumnName, string destinationColumnName,
                                             UtilityDataSet.MessageLanguageDataTable codeTable) where Row : DataRow {
      // Writes the Description of the code found in srcColumnName into destinationColumnName, or
      // DBNull when the code is unknown. A null or DBNull source leaves the destination untouched.
      // A row that was Unchanged before the write is accepted again so it does not turn Modified;
      // Added or Modified rows keep their state.
      object srcValue = sourceRow[srcColumnName];
      if (srcValue != null &&
          srcValue != DBNull.Value) {
        bool justLoaded = sourceRow.RowState == DataRowState.Unchanged;

        UtilityDataSet.MessageLanguageRow transLangRow = codeTable.FindByCodeID(srcValue.ToString());
        if (transLangRow != null) {
          sourceRow[destinationColumnName] = transLangRow.Description;
        } else {
          sourceRow[destinationColumnName] = DBNull.Value;
        }

        if (justLoaded) {
          sourceRow.AcceptChanges();
        }
      }
    }

    public static IEnumerator<T> Find<T>(IEnumerator<T> getNext, Predicate<T> predicate, bool firstOnly) {
      // Lazily yields the items of getNext that satisfy predicate, stopping after the first when
      // firstOnly is true. The source enumerator is consumed as the caller advances. At the end of
      // the source the short-circuit stops before predicate is called on an invalid Current.
      bool eof = false;
      while (true) {
        if (!getNext.MoveNext()) {
          eof = true;
        }
        if (eof ||
            predicate(getNext.Current)  ) {
          if (eof) {
            break;
          }
          yield return getNext.Current;
          if (firstOnly) {
            break;
          }
        }
      }
      yield break;
    }

    public static IEnumerator<Control> TraverseQ(IEnumerator<Control> iteration) {
      // Breadth-first walk: all controls from the given enumerator come first, then the children
      // of queued containers, level by level. A control is queued only when it has children and
      // its first child has a non-empty Name, so containers whose first child is unnamed are not
      // descended. Example: a panel holding a named text box, followed by a button, yields the
      // panel, the button, then the text box.
      Queue<Control> fifoQueue = new Queue<Control>();
      IEnumerator<Control> iterator = iteration;

      while (iterator.MoveNext()  ) {
        if (iterator.Current.Controls.Count > 0 &&
            !String.IsNullOrEmpty(iterator.Current.Controls[0].Name)) {
          fifoQueue.Enqueue(iterator.Current);
        }
        yield return iterator.Current;
      }

      while (fifoQueue.Count > 0) {
        iterator = Shared.Utils.MakeGIter<Control>((fifoQueue.Dequeue()).Controls.GetEnumerator());
        while (iterator.MoveNext()  ) {
          if (iterator.Current.Controls.Count > 0 &&
              !String.IsNullOrEmpty(iterator.Current.Controls[0].Name)) {
            fifoQueue.Enqueue(iterator.Current);
          }
          yield return iterator.Current;
        }
      }
    }

    public static void ShowElement(Control.ControlCollection controls, string taggedElement, bool visible) {
      // Takes the first control in breadth-first order whose Tag matches: a Tag containing '|'
      // matches by substring, any other Tag must equal taggedElement. A control without children
      // has its Visible set. For a grid, the column at the position of taggedElement in the split
      // Tag is changed instead: Tag "ID|NAME|QTY" with "NAME" toggles column 1. Other containers
      // are left unchanged.
      IEnumerator<Control> controlEnumerator = Find(Utils.TraverseQ(Shared.Utils.MakeGIter<Control>(controls.GetEnumerator())),
                                 c => (c.Tag != null &&
                                        (c.Tag.ToString().Contains("|") ?
                                          c.Tag.ToString().Contains(taggedElement) :
                                          c.Tag.ToString().Equals(taggedElement))),
                                 true);
      if (!controlEnumerator.MoveNext()) {
        return;
      }
      Control foundCon = controlEnumerator.Current;
      if (foundCon.Controls == null ||
          foundCon.Controls.Count == 0  ) {
        foundCon.Visible = visible;
        return;
      }

      if (foundCon is PriraVikDataGridView &&
          foundCon.Tag != null) {
        PriraVikDataGridView foundDataGV = foundCon as PriraVikDataGridView;
        int tagIndex = Array.FindIndex(foundDataGV.Tag.ToString().Split('|'), iter => iter.CompareTo(taggedElement) == 0);
        foundDataGV.Columns[tagIndex].Visible = visible;
      }
    }

    public static void Foreach<T>(IEnumerator<T> iterates, Shared.Action<T> action) {
      // Drains the enumerator, applying action to each item in order.
      while (iterates.MoveNext()) {
        action(iterates.Current);
      }
    }

    public static Dictionary<string, ControlInfo> BuildControlDictionary(Control.ControlCollection controls) {
      // Keys every control that has a Tag by the Tag's text, with no error provider. A second
      // control with the same Tag makes Dictionary.Add throw ArgumentException, which this
      // overload does not catch.
      Dictionary<string, ControlInfo> result = new Dictionary<string, ControlInfo>();
      Utils.Foreach(Utils.TraverseQ(Shared.Utils.MakeGIter<Control>(controls.GetEnumerator())),
                    (Shared.Action<Control>)delegate(Control c) {
                      if (c.Tag != null) {
                       result.Add(c.Tag.ToString(), new ControlInfo(c.Tag.ToString(), c, null));                      
                      }
                    });
      return result;
    }

    public static Dictionary<string, ControlInfo> BuildControlDictionary(List<PriraVikErrorProvider> errorProviders,
                                                                            Control.ControlCollection controls) {
      // Only controls with a string Tag are recorded. A single provider without a string[] Tag
      // serves every control. Otherwise each provider's string[] Tag lists the control tags it
      // serves, the first provider listing a tag wins, and unlisted controls get a null provider.
      // For a duplicate Tag the first control stays in the dictionary and a warning names both
      // controls. tag and errorProviderFound are shared by the delegates and reset for each
      // control.
      Dictionary<string, ControlInfo> result = new Dictionary<string, ControlInfo>();
      string tag = null;
      bool errorProviderFound = false;
      bool useUniqueErrorProvider = errorProviders.Count.Equals(1) && !(errorProviders[0].Tag is string[]);

      Utils.Foreach(Utils.TraverseQ(Shared.Utils.MakeGIter<Control>(controls.GetEnumerator())),
                    (Shared.Action<Control>)delegate(Control c) {
                      try {
                        if (c.Tag is string) {
                          tag = c.Tag.ToString();
                          if (useUniqueErrorProvider) {
                            result.Add(tag, new ControlInfo(tag, c, errorProviders[0]));
                          } else {
                            errorProviderFound = false;
                            Utils.Foreach(errorProviders.GetEnumerator(),
                                          (Shared.Action<PriraVikErrorProvider>)delegate(PriraVikErrorProvider ep) {
                                            if (!errorProviderFound &&
                                                ep.Tag is string[]) {
                                              foreach (string errorProvTag in (ep.Tag as string[])) {
                                                if (errorProvTag.Equals(tag)) {
                                                  result.Add(tag, new ControlInfo(tag, c, ep));
                                                  errorProviderFound = true;
                                                  break;
                                                }
                                              }
                                            }
                                          });
                            if (!errorProviderFound) {
                              result.Add(tag, new ControlInfo(tag, c, null));
                            }
                          }
                        }
                      } catch (ArgumentException) {
                        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Warning,
                                                String.Format("Duplicate tag: {0}, control name: {1},{2}",
                                                tag, c.Name,
                                                result[tag].Control.Name), Logger.LogFolder.WPROAPPENGINE);
                      }
                    });
      return result;
    }

    /// <summary>
    /// Removes each tagged control from tab order. Unknown tags are logged and otherwise ignored.
    /// </summary>
    public static void SkipControlsList(Dictionary<string, ControlInfo> solbenoControls, IEnumerable<string> tags) {
      foreach (string tagN in tags) {
        if (solbenoControls.ContainsKey(tagN)) {
          solbenoControls[tagN].Control.TabStop = false;
        } else {
          Logger.LogMessage(Logger.LogLevel.Bug, "SkipControlsLis",
                            "Warning, application requests to skip an unknown field, strong chance this is a bug");
        }
      }
    }

    /// <summary>
    /// This function makes sure that destination table rows are the same as the source table rows
    /// in term of order, they also get the same RowStatus at load time.
    /// Doing this make sure that they could be compared standard way if operation on rows performed on either table
    /// is same. This is needed because BindingSource/TableAdapter do not preserve this order.
    /// </summary>
    public static bool MergeTables<T>(T destinationTable, T sourceTable) where T : DataTable {
      // Rows are matched by position. The destination is padded with default-valued rows until it
      // has at least as many rows as the source. A source row marked Deleted deletes the
      // destination row at the same index. For other rows, each column whose value differs is
      // copied, and the result is true if any value was copied. An empty source clears the
      // destination, and this branch returns false. Extra destination rows beyond the source count
      // are kept.
      bool dataChanged = false;

      if (sourceTable.Rows.Count.Equals(0)) {
        if (destinationTable.Rows.Count > 0) {
          destinationTable.Clear();
        }
      } else {
        System.Collections.IEnumerator dcEnumerator = destinationTable.Columns.GetEnumerator();
        while (sourceTable.Rows.Count > destinationTable.Rows.Count) {
          destinationTable.Rows.Add(destinationTable.Copy().NewRow().ItemArray);
        }

        for (int i = 0; i < sourceTable.Rows.Count; i++) {
           // if Deleted in source, ensure Deleted in dest, if not already, don't fuss about order
          if (sourceTable.Rows[i].RowState.Equals(System.Data.DataRowState.Deleted)) {
            if (destinationTable.Rows[i].RowState.Equals(System.Data.DataRowState.Deleted)) {
              continue;
            }
            destinationTable.Rows[i].Delete();
            continue;
          }
          
           // for each column copy row[i] source version fields to row[i] target version fields if they do not match
          while (dcEnumerator.MoveNext()) {
            string colName = (dcEnumerator.Current as DataColumn).ColumnName;
            // Values are compared with Equals on the boxed objects, so DBNull equals DBNull and 1
            // equals 1, but an int 1 does not equal a long 1.
            if (!(destinationTable.Rows[i][colName]).Equals(sourceTable.Rows[i][colName])) {
              destinationTable.Rows[i][colName] = sourceTable.Rows[i][colName];
              dataChanged = true;
            }
          }
          // The column enumerator is shared across rows, so it must be reset here or every row
          // after the first would see no columns.
          dcEnumerator.Reset();
        }
      }

      return dataChanged;
    }

    /// <summary>
    /// This is the central function, used to relay any control commands from the UI to the application
    /// functions with a standard interface. 
    /// The corresponding control has to be read into a data structure containing a dictionary, this
    /// command will then talk to the corresponding control and make it do its job accordingly.
    ///  </summary>
    internal static void ControlPerformAction(Dictionary<string, ControlInfo> solbenoControls,
                                               UIControlCommand command, string elementTag) {
      // Each command casts the control to the type it needs, so the tag must name a control of
      // that type or the call throws. Commands that go through BeginInvoke only queue the change
      // when called from another thread, so it may not have happened when this method returns.
      // Tags not in the dictionary are looked up as grid columns in the else branch.
      if (solbenoControls.ContainsKey(elementTag)) {
        switch (command) {
          // After Checked is set, the Checked binding is written at once, so the data source sees
          // the new state without waiting for validation. The same pattern is used by UnCheck and
          // the radio commands.
          case UIControlCommand.Check: {
            CheckBox checkBox = solbenoControls[elementTag].Control as CheckBox;
            if (checkBox.InvokeRequired) {
              checkBox.BeginInvoke((MethodInvoker)delegate {
                checkBox.Checked = true;
                Binding checkBoxBinding = checkBox.DataBindings["Checked"];
                if (checkBoxBinding != null) {
                  checkBoxBinding.WriteValue();
                }
              });
            } else {
              checkBox.Checked = true;
              Binding checkBoxBinding = checkBox.DataBindings["Checked"];
              if (checkBoxBinding != null) {
                checkBoxBinding.WriteValue();
              }
            }
          } break;
          case UIControlCommand.UnCheck: {
            CheckBox checkBox = solbenoControls[elementTag].Control as CheckBox;
            if (checkBox.InvokeRequired) {
              checkBox.BeginInvoke((MethodInvoker)delegate {
                checkBox.Checked = false;
                Binding checkBoxBinding = checkBox.DataBindings["Checked"];
                if (checkBoxBinding != null) {
                  checkBoxBinding.WriteValue();
                }
              });
            } else {
              checkBox.Checked = false;
              Binding checkBoxBinding = checkBox.DataBindings["Checked"];
              if (checkBoxBinding != null) {
                checkBoxBinding.WriteValue();
              }
            }
          }break;
          case UIControlCommand.CheckRadio: {
            RadioButton radioButton = solbenoControls[elementTag].Control as RadioButton;
            if (radioButton.InvokeRequired) {
              radioButton.BeginInvoke((MethodInvoker)delegate {
                radioButton.Checked = true;
                Binding radioButtonBinding = radioButton.DataBindings["Checked"];
                if (radioButtonBinding != null) {
                  radioButtonBinding.WriteValue();
                }
              });
            } else {
              radioButton.Checked = true;
              Binding radioButtonBinding = radioButton.DataBindings["Checked"];
              if (radioButtonBinding != null) {
                radioButtonBinding.WriteValue();
              }
            }
          } break;
          case UIControlCommand.UnCheckRadio: {
            RadioButton radioButton = solbenoControls[elementTag].Control as RadioButton;
            if (radioButton.InvokeRequired) {
              radioButton.BeginInvoke((MethodInvoker)delegate {
                radioButton.Checked = false;
                Binding radioButtonBinding = radioButton.DataBindings["Checked"];
                if (radioButtonBinding != null) {
                  radioButtonBinding.WriteValue();
                }
              });
            } else {
              radioButton.Checked = false;
              Binding radioButtonBinding = radioButton.DataBindings["Checked"];
              if (radioButtonBinding != null) {
                radioButtonBinding.WriteValue();
              }
            }
          } break;
          // Shows the DownloadCheck image on the button. UnCheckButton removes the image by
          // setting null.
          case UIControlCommand.CheckButton: {
            PriraVikButton priravikButton = solbenoControls[elementTag].Control as PriraVikButton;
            if (priravikButton.InvokeRequired) {
              priravikButton.BeginInvoke((MethodInvoker)delegate {
                priravikButton.Image = Properties.ResourceImages.DownloadCheck;
              });
            } else {
              priravikButton.Image = Properties.ResourceImages.DownloadCheck;
            }
          } break;
          case UIControlCommand.UnCheckButton: {
            PriraVikButton priravikButton = solbenoControls[elementTag].Control as PriraVikButton;
            if (priravikButton.InvokeRequired) {
              priravikButton.BeginInvoke((MethodInvoker)delegate {
                priravikButton.Image = null;
              });
            } else {
              priravikButton.Image = null;
            }
          } break;
          // Empties the text and writes the Text binding so the data source is updated straight
          // away.
          case UIControlCommand.Clear: {
            Control control = solbenoControls[elementTag].Control;
            if (control.InvokeRequired) {
              control.BeginInvoke((MethodInvoker)delegate {
                control.Text = string.Empty;
                Binding controlBinding = control.DataBindings["Text"];
                if (controlBinding != null) {
                  controlBinding.WriteValue();
                }
              });
            } else {
              control.Text = string.Empty;
              Binding controlBinding = control.DataBindings["Text"];
              if (controlBinding != null) {
                controlBinding.WriteValue();
              }
            }
          } break;

          // Clears every error of the control's provider, which affects all controls sharing that
          // provider. ClearError below affects only this control. Both need a non-null provider,
          // which the one-argument BuildControlDictionary does not set.
          case UIControlCommand.ClearErrors:
            solbenoControls[elementTag].ErrorProvider.Clear();
            break;

          case UIControlCommand.ClearError:
            solbenoControls[elementTag].ErrorProvider.SetError(solbenoControls[elementTag].Control, string.Empty);
            break;
          // Controls implementing IPriraVikEditControl are disabled through that interface; other
          // controls through Control.Enabled. Enable mirrors this.
          case UIControlCommand.Disable: {
            IPriraVikEditControl priravikControl = solbenoControls[elementTag].Control as IPriraVikEditControl;
            if (priravikControl != null) {
              if (priravikControl.InvokeRequired) {
                priravikControl.BeginInvoke((MethodInvoker)delegate {
                  priravikControl.Enabled = false;
                });
              } else {
                priravikControl.Enabled = false;
              }
            } else {
              if (solbenoControls[elementTag].Control.InvokeRequired) {
                solbenoControls[elementTag].Control.BeginInvoke((MethodInvoker)delegate {
                  solbenoControls[elementTag].Control.Enabled = false;
                });
              } else {
                solbenoControls[elementTag].Control.Enabled = false;
              }
            }
          }break;
          case UIControlCommand.Enable: {
            IPriraVikEditControl priravikControl = solbenoControls[elementTag].Control as IPriraVikEditControl;
            if (priravikControl != null) {
              if (priravikControl.InvokeRequired) {
                priravikControl.BeginInvoke((MethodInvoker)delegate {
                  priravikControl.Enabled = true;
                });
              } else {
                priravikControl.Enabled = true;
              }
            } else {
              if (solbenoControls[elementTag].Control.InvokeRequired) {
                solbenoControls[elementTag].Control.BeginInvoke((MethodInvoker)delegate {
                  solbenoControls[elementTag].Control.Enabled = true;
                });
              } else {
                solbenoControls[elementTag].Control.Enabled = true;
              }
            }
          }break;
          case UIControlCommand.Hide: {
            if (solbenoControls[elementTag].Control.InvokeRequired) {
              solbenoControls[elementTag].Control.BeginInvoke((MethodInvoker)delegate {
                solbenoControls[elementTag].Control.Hide();
              });
            } else {
              solbenoControls[elementTag].Control.Hide();
            }
          } break;
          case UIControlCommand.Show: {
            if (solbenoControls[elementTag].Control.InvokeRequired) {
              solbenoControls[elementTag].Control.BeginInvoke((MethodInvoker)delegate {
                solbenoControls[elementTag].Control.Show();
              });
            } else {
              solbenoControls[elementTag].Control.Show();
            }
          } break;
          // Focus and Select are each attempted only when the control reports it can take them.
          case UIControlCommand.Focus:
            if (solbenoControls[elementTag].Control.CanFocus) {
              solbenoControls[elementTag].Control.Focus();
            }
            if (solbenoControls[elementTag].Control.CanSelect) {
              solbenoControls[elementTag].Control.Select();//to work the control shuld CanSelect is true
            }
            break;
          // Like Focus, then selects all text. The control must be a TextBoxBase, or the cast
          // yields null and SelectAll throws.
          case UIControlCommand.FocusSelect:
            if (solbenoControls[elementTag].Control.CanFocus) {
              solbenoControls[elementTag].Control.Focus();
            }
            if (solbenoControls[elementTag].Control.CanSelect) {
              solbenoControls[elementTag].Control.Select();//to work the control shuld CanSelect is true
            }
            (solbenoControls[elementTag].Control as TextBoxBase).SelectAll();
            break;
          // Focuses without checking CanFocus. For a numeric up-down, the caret is then placed
          // after the last character.
          case UIControlCommand.ResetFocus:
            solbenoControls[elementTag].Control.Focus();// must be a Fedexcontrol
            if (solbenoControls[elementTag].Control is PriraVikNumericUpDown) {
              PriraVikNumericUpDown priraVikNumericUpDown = solbenoControls[elementTag].Control as PriraVikNumericUpDown;
              //work on the last caracter.
              priraVikNumericUpDown.Select(priraVikNumericUpDown.Text.Length + 1, 0);
            }
            break;
          // Makes the combo list-only, with autocomplete on and append mode. ComboListFree sets
          // the same modes but allows free text.
          case UIControlCommand.ComboList: {
            PriraVikComboBox combo = solbenoControls[elementTag].Control as PriraVikComboBox;
            if (combo.AllowFreeText) {
              combo.AllowFreeText = false;
            }
            if (!(combo.AutoComplete.HasValue == true && combo.AutoComplete == true)) {
              combo.AutoComplete = true;
            }
            combo.AutoCompleteMode = AutoCompleteMode.Append;
          } break;
          case UIControlCommand.ComboListFree: {
            if (!(solbenoControls[elementTag].Control as PriraVikComboBox).AllowFreeText) {
              (solbenoControls[elementTag].Control as PriraVikComboBox).AllowFreeText = true;
            }
            if (!((solbenoControls[elementTag].Control as PriraVikComboBox).AutoComplete.HasValue == true &&
                  (solbenoControls[elementTag].Control as PriraVikComboBox).AutoComplete == true)) {
              (solbenoControls[elementTag].Control as PriraVikComboBox).AutoComplete = true;
            }
            (solbenoControls[elementTag].Control as PriraVikComboBox).AutoCompleteMode = AutoCompleteMode.Append;
          } break;
          // Acts only when AutoComplete has a value: it clears AutoComplete and switches to the
          // Simple style. A combo whose AutoComplete is already null is left as it is.
          case UIControlCommand.ComboSimple: {
            PriraVikComboBox combo = solbenoControls[elementTag].Control as PriraVikComboBox;
            if (combo.AutoComplete.HasValue) {
              combo.AutoComplete = null;
              (solbenoControls[elementTag].Control as PriraVikComboBox).DropDownStyle =
                                                    ComboBoxStyle.Simple;
            }
            break;
          }
          // The Mandatory flag set here is what RequiredComboChecker reads to choose between its
          // mandatory and optional rules.
          case UIControlCommand.ComboMandatory: {
            PriraVikComboBox combo = solbenoControls[elementTag].Control as PriraVikComboBox;
            combo.Mandatory = true;
          }
            break;
          case UIControlCommand.ComboNotMandatory: {
            PriraVikComboBox combo = solbenoControls[elementTag].Control as PriraVikComboBox;
            combo.Mandatory = false;
          }
            break;
          // Freeze and UnFreeze require a PriraVikTextBox.
          case UIControlCommand.Freeze: {
            PriraVikTextBox priraVikTextBox = solbenoControls[elementTag].Control as PriraVikTextBox;
            priraVikTextBox.Frozen = true;
          } break;
          case UIControlCommand.UnFreeze: {
            PriraVikTextBox priraVikTextBox = solbenoControls[elementTag].Control as PriraVikTextBox;
            priraVikTextBox.Frozen = false;
          } break;
          case UIControlCommand.ReadOnly: {
            // ReadOnly accepts grids or text boxes. NotReadOnly below handles only PriraVikTextBox.
            if (solbenoControls[elementTag].Control is PriraVikDataGridView) {
              (solbenoControls[elementTag].Control as PriraVikDataGridView).ReadOnly = true;
            } else {
              (solbenoControls[elementTag].Control as TextBoxBase).ReadOnly = true;
            }
          }break;
          // Requires a PriraVikTextBox.
          case UIControlCommand.NotReadOnly: {
            PriraVikTextBox priraVikTextBox = solbenoControls[elementTag].Control as PriraVikTextBox;
            priraVikTextBox.ReadOnly = false;
          } break;
          // Requires a control implementing IButtonControl; PerformClick raises its Click as if
          // the user clicked.
          case UIControlCommand.Click: {
            (solbenoControls[elementTag].Control as IButtonControl).PerformClick();
          } break;
          case UIControlCommand.Skip: {
            solbenoControls[elementTag].Control.TabStop = false;
          } break;
          // After the undo, every binding is written so the data source gets the restored value.
          // Controls without IPriraVikEditControl are ignored.
          case UIControlCommand.Undo: {
            IPriraVikEditControl priraVikControl = solbenoControls[elementTag].Control as IPriraVikEditControl;
            if (priraVikControl != null) {
              priraVikControl.Undo();
              foreach (Binding bind in solbenoControls[elementTag].Control.DataBindings) {
              bind.WriteValue();
              }
            }
          } break;
          // Shows the address-verified image, using the same thread marshaling as CheckButton.
          case UIControlCommand.AddressVerifiedCheck: {
            PriraVikButton priravikButton = solbenoControls[elementTag].Control as PriraVikButton;
            if (priravikButton.InvokeRequired) {
              priravikButton.BeginInvoke((MethodInvoker)delegate {
                priravikButton.Image = Properties.ResourceImages.AddressVerifiedCheck;
              });
            } else {
              priravikButton.Image = Properties.ResourceImages.AddressVerifiedCheck;
            }
          } break;
          default:
          break;
        }
      } else {//it's can be a dataGridViewColumn

        // Column lookup: the first key containing '|' and containing elementTag as a substring
        // selects the control. If that control is a grid, the column is found by an exact match in
        // its split Tag. Show and Hide set the column's visibility and Skip removes it from tab
        // order; other commands do nothing for columns. If no grid is found, the request is
        // logged.
        Control tmpControl=null;
        foreach (string item in solbenoControls.Keys) {
          if(item.Contains("|") && item.Contains(elementTag)){
            tmpControl = solbenoControls[item].Control;
            break;
          }
        }

        if(tmpControl is PriraVikDataGridView){
          PriraVikDataGridView dataGridView = tmpControl as PriraVikDataGridView;
          int tagIndex =Array.FindIndex(dataGridView.Tag.ToString().Split('|'), iter => iter.CompareTo(elementTag) == 0);
          if (command == UIControlCommand.Show || command == UIControlCommand.Hide) {
            dataGridView.Columns[tagIndex].Visible = command == UIControlCommand.Show;
          } else if (command == UIControlCommand.Skip) {
            dataGridView.SetTabStopFalse(elementTag);
          }
        }else {
          Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Bug,
                                  string.Format("Cannot perform action {0} without element {1} in the list",
                                                command, elementTag), Logger.LogFolder.WPROAPPENGINE);
        }
      }
    }

    internal static void ControlSetError(Dictionary<string, ControlInfo> solbenoControls,
                                            string elementTag, string errorText,
                                            bool setFocus) {
      // Sets the text on the control's provider and optionally focuses the control. An empty
      // errorText clears the error. The entry must have a provider. Unknown tags are only logged.
      if (solbenoControls.ContainsKey(elementTag)) {
        solbenoControls[elementTag].ErrorProvider.SetError(solbenoControls[elementTag].Control, errorText);
        if (setFocus) {
          solbenoControls[elementTag].Control.Focus();
        }
      } else {
        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error,
                                "Cannot perform action ControlSetError:" + errorText +
                                " without element " + elementTag + " in the list",
                                Logger.LogFolder.WPROAPPENGINE);
      }
    }

    internal static void ControlSetText(Dictionary<string, ControlInfo> solbenoControls,
                                        string elementTag, string text) {
      // A direct tag sets the control's Text. Otherwise a grid whose piped Tag contains the
      // element gets that column's header text: Tag "ID|NAME" with "NAME" renames column 1.
      // Anything else is logged.
      if (solbenoControls.ContainsKey(elementTag)) {
        solbenoControls[elementTag].Control.Text = text;
        return;
      }
      Control tmpControl=null;
      foreach (string item in solbenoControls.Keys) {
        if(item.Contains("|") && item.Contains(elementTag)){
          tmpControl = solbenoControls[item].Control;
          break;
        }
      }

      if(tmpControl is PriraVikDataGridView){
        PriraVikDataGridView dataGridView = tmpControl as PriraVikDataGridView;
        int tagIndex =Array.FindIndex(dataGridView.Tag.ToString().Split('|'), iter => iter.CompareTo(elementTag) == 0);
        dataGridView.Columns[tagIndex].HeaderText = text;
         return;
      }
      Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error,
                             "Cannot perform action ControlSetText:" + text +
                              " without element " + elementTag + " in the list",
                              Logger.LogFolder.WPROAPPENGINE);
     
    }


    internal static void ControlSetSize(Dictionary<string, ControlInfo> solbenoControls,
                                        string elementTag, int xLength, int yHeight, bool offSet) {
      // Int32.MinValue in a dimension means "leave it as it is". Without offSet, with both values
      // given, the size is set directly; with offSet, given values are added to the current size.
      // Example: a 100x20 control with offSet, xLength 10 and yHeight MinValue becomes 110x20.
      // Without offSet, MinValue and 30 give 100x30.
      if (solbenoControls.ContainsKey(elementTag)) {
        Control control = solbenoControls[elementTag].Control;
        if (!offSet) {
          if (xLength > Int32.MinValue &&
              yHeight > Int32.MinValue) {
            control.Size = new Size(xLength, yHeight);
            return;
          }
        }

        int newXLength = control.Size.Width;
        int newYHeigth = control.Size.Height;

        int tmpNewXLength;
        int tmpNewYHeigth;
        if (offSet) {
          tmpNewXLength = (xLength > Int32.MinValue ? (newXLength + xLength) : newXLength);
          tmpNewYHeigth = (yHeight > Int32.MinValue ? (newYHeigth + yHeight) : newYHeigth);
        } else {
          tmpNewXLength = (xLength > Int32.MinValue ? xLength : newXLength);
          tmpNewYHeigth = (yHeight > Int32.MinValue ? yHeight : newYHeigth);
        }
        control.Size = new Size(tmpNewXLength, tmpNewYHeigth);
      } else {
        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error,
                                string.Format("Cannot perform action ControlSetSize without element {0} in the list",
                                elementTag),
                                Logger.LogFolder.WPROAPPENGINE);
      }
    }

    internal static void ControlSetPosition(Dictionary<string, ControlInfo> solbenoControls,
                                            string elementTag, Point location, int tabIndex, bool offSet) {
      // Int32.MinValue in a coordinate means "not given". With offSet, given coordinates are added
      // to the current location: (10,10) shifted by (5, MinValue) becomes (15,10). Without offSet,
      // the location changes only when both coordinates are given. A negative tabIndex leaves the
      // tab order unchanged.
      if (solbenoControls.ContainsKey(elementTag)) {
        Control control = solbenoControls[elementTag].Control;
        if (offSet) {
          int newXcoord = control.Location.X;
          int newYcoord = control.Location.Y;

          if (!location.X.Equals(Int32.MinValue)) {
            newXcoord += location.X;
          }
          if (!location.Y.Equals(Int32.MinValue)) {
            newYcoord += location.Y;
          }

          control.Location = new Point(newXcoord, newYcoord);
        } else {
          if (!location.X.Equals(Int32.MinValue)) {
            if (!location.Y.Equals(Int32.MinValue)) {
              control.Location = location;
            }
          }
        }
        if (tabIndex >= 0) {
          control.TabIndex = tabIndex;
        }
      } else {
        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error,
                              "Cannot perform action ControlSetPosition without element " +
                              elementTag + " in the list",
                              Logger.LogFolder.WPROAPPENGINE);
      }
    }

    internal static void ControlSetGlossaryId(Dictionary<string, ControlInfo> solbenoControls,
                                              string elementTag, string id) {
      // A tag naming a control without IGlossary throws InvalidOperationException. A missing tag
      // is only logged.
      if (solbenoControls.ContainsKey(elementTag)) {
        if (solbenoControls[elementTag].Control is IGlossary) {
          (solbenoControls[elementTag].Control as IGlossary).GlossaryId = id;
        } else {
          throw new InvalidOperationException("element " + elementTag + " does not represent a Glossary control");
        }
      } else {
        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error,
                                "Cannot perform action ControlSetGlossaryId without element " + elementTag + " in the list",
                                Logger.LogFolder.WPROAPPENGINE);
      }
    }

    internal static void ControlSetSelectedValue(Dictionary<string, ControlInfo> solbenoControls,
                                                string elementTag, string text) {
      // Only ComboBox controls are changed; a tag naming any other type is ignored without
      // logging.
      if (solbenoControls.ContainsKey(elementTag)) {
        if (solbenoControls[elementTag].Control is ComboBox) {
          (solbenoControls[elementTag].Control as ComboBox).SelectedValue = text;
        }
      } else {
        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Error,
                                string.Format("Cannot perform action ControlSetSelectedValue without element {0} in the list \nShould be used as less as possible anyway", elementTag),
                                Logger.LogFolder.WPROAPPENGINE);
      }
    }


    internal static void ControlSetMinMax(Dictionary<string, ControlInfo> solbenoControls,
                                          string elementTag,
                                          int? minValue, int? maxValue) {

      // There is no lookup check here: the tag must exist and name a NumericUpDown, or this
      // throws. A null bound leaves that limit unchanged. Minimum is set before Maximum.
      NumericUpDown numericUpDown = solbenoControls[elementTag].Control as NumericUpDown;
      if (minValue.HasValue) {
        numericUpDown.Minimum = minValue.Value;
      }
      if (maxValue.HasValue) {
        numericUpDown.Maximum = maxValue.Value;
      }
    }

    internal static void RefreshBindings(Control.ControlCollection controls) {
      // Pulls every binding's value from its data source into the controls, walking the tree
      // breadth-first. Only one focused control is remembered; it is refreshed after all the
      // others.
      IEnumerator<Control> iter = Utils.TraverseQ(Shared.Utils.MakeGIter<Control>(controls.GetEnumerator()));
      Control focused = null;

      while (iter.MoveNext()) {
        if (iter.Current.Focused) {
          // We don't refresh the focused control, otherwise the caret will move...
          focused = iter.Current;
          // This focused control will be refreshed later (if any)
        } else { // Refresh all other controls
          foreach (Binding binding in iter.Current.DataBindings) {
            binding.ReadValue();
          }
        }
      }
      // Refresh the focused control (if any)
      if (focused != null) {
        foreach (Binding binding in focused.DataBindings) {
          binding.ReadValue();
        }
      }
    }

    //Set the first available (CanFocus = true) control to focused status
    internal static void SetFocusOnFirstControl(Control.ControlCollection controls) {
      // Focuses the first focusable control in breadth-first order, which can differ from tab
      // order.
      IEnumerator<Control> iter = Utils.TraverseQ(Shared.Utils.MakeGIter<Control>(controls.GetEnumerator()));
      while (iter.MoveNext()) {
        if (iter.Current.CanFocus) {
          iter.Current.Focus();
          break;
        }
      }
    }

    public static string GetReturnInstructLangLocaleCode(string lang, string locale) {
      // Example: ("fr", "CA") gives "fr-CA", ("en-US", null) gives "en-US", and an empty language
      // gives an empty string whatever the locale.
      if (!string.IsNullOrEmpty(lang)) {
        if (string.IsNullOrEmpty(locale)) {
          return lang; // language is language-COUNTRY, i.e. en-US, en-GB etc.
        }
        return lang + "-" + locale; // backwards compatible language-locales (en-RP etc)
      }
      return string.Empty;
    }

    /// <summary>
    /// THis  function check the change of settings and update the cahnges in settings
    /// </summary>
    /// <param name="previousAccountSettings"></param>
    /// <param name="newAccountSettings"></param>
    /// <returns></returns>
    public static AccountSettings CheckChangedSettings(AccountSettings previousAccountSettings, AccountSettings newAccountSettings) {
      // Returns a new settings object where only the fields that differ are copied from
      // newAccountSettings. Unchanged fields keep the values a freshly constructed AccountSettings
      // has.
      AccountSettings settingsToChange;
      settingsToChange = new AccountSettings();
      if (!previousAccountSettings.HistoryDays.Equals(newAccountSettings.HistoryDays)) {
        settingsToChange.HistoryDays = newAccountSettings.HistoryDays;
      }

      if (!previousAccountSettings.FutureDayUpload.Equals(newAccountSettings.FutureDayUpload)) {
        settingsToChange.FutureDayUpload = newAccountSettings.FutureDayUpload;
      }

      if (!previousAccountSettings.PrintCustomsValue.Equals(newAccountSettings.PrintCustomsValue)) {
        settingsToChange.PrintCustomsValue = newAccountSettings.PrintCustomsValue;
      }

      if (!previousAccountSettings.PreAlertAccount.Equals(newAccountSettings.PreAlertAccount)) {
        settingsToChange.PreAlertAccount = newAccountSettings.PreAlertAccount;
      }

      if (!previousAccountSettings.AllowTLD.Equals(newAccountSettings.AllowTLD)) {
        settingsToChange.AllowTLD = newAccountSettings.AllowTLD;
      }

      if (!previousAccountSettings.AllowETD.Equals(newAccountSettings.AllowETD)) {
        settingsToChange.AllowETD = newAccountSettings.AllowETD;
      }

      if (!previousAccountSettings.AllowIr.Equals(newAccountSettings.AllowIr)) {
        settingsToChange.AllowIr = newAccountSettings.AllowIr;
      }
      return settingsToChange;
    }

    /// <summary>
    /// This function fetches the special character list mapping
    /// </summary>
    /// <returns></returns>

    public static Dictionary<char, char> GetSpecialCharsListForControl() {
      // Returns the special-character map from the controller's adapter. If any link in that chain
      // is null, an empty map is returned instead, and the paste filter then treats every
      // non-ASCII character as forbidden.
      try {
        return ApplicationEngine.BaseController.ControllerBase.GetInstance().ApplicationShipEngineAdapter.GetSpecialCharsList();
      } catch (NullReferenceException) {
        return new Dictionary<char, char>();
      }
    }

    public static SortOrder GetNextSortDirection(DataGridViewColumn column) {
      
      // Ascending toggles to Descending. None and Descending both give Ascending, so the first
      // sort on a column is ascending.
      switch (column.HeaderCell.SortGlyphDirection) {
        case SortOrder.Ascending:
          return SortOrder.Descending;

        case SortOrder.None:
        case SortOrder.Descending:
        default:
          return SortOrder.Ascending;
      }
    }

    public static ListSortDirection ConvertToListSortDirection(SortOrder sortOrder) {
      
      // None has no list equivalent and maps to Descending.
      switch (sortOrder) {
        case SortOrder.Ascending:
          return ListSortDirection.Ascending;

        case SortOrder.Descending:
        default:
          return ListSortDirection.Descending;
      }
    }

    /// <summary>
    /// The dialog runs on a new STA thread, which shell dialogs need, and Join blocks the caller
    /// until it closes. A start folder that does not exist is ignored. Cancelling returns an empty
    /// string.
    /// </summary>
    public static string SelectFolder(string startFolder) {
      string selectedFolder = string.Empty;

      Thread winThread = new Thread(
                                    () => {
                                      using (FolderBrowserDialog dialog = new FolderBrowserDialog()) {
                                        if (!string.IsNullOrEmpty(startFolder)) {
                                          if (Directory.Exists(startFolder)) {
                                            dialog.SelectedPath = startFolder;
                                          }
                                        }
                                        if (dialog.ShowDialog() == DialogResult.OK) {
                                          selectedFolder = dialog.SelectedPath;
                                        }
                                      }
                                    });
      winThread.SetApartmentState(ApartmentState.STA);
      winThread.Start();
      winThread.Join();

      return selectedFolder;
    }

    /// <summary>
    /// The given dialog is never shown. Its directory, title, filter, default extension and
    /// AddExtension are copied to a new dialog on an STA thread, and only FileName is written back
    /// after OK. Other settings, such as Multiselect, are not carried over. Cancelling returns an
    /// empty string.
    /// </summary>
    public static string SelectFile(OpenFileDialog dialog) {
      string selectedFile = string.Empty;

      Thread winThread = new Thread(
                                    () => {
                                      using (OpenFileDialog localDialog = new OpenFileDialog()) {
                                        localDialog.InitialDirectory = dialog.InitialDirectory;
                                        localDialog.Title = dialog.Title;
                                        localDialog.Filter = dialog.Filter;
                                        localDialog.DefaultExt = dialog.DefaultExt;
                                        localDialog.AddExtension = dialog.AddExtension;

                                        if (localDialog.ShowDialog() == DialogResult.OK) {
                                          selectedFile = localDialog.FileName;
                                          dialog.FileName = selectedFile;
                                        }
                                      }
                                    });
      winThread.SetApartmentState(ApartmentState.STA);
      winThread.Start();
      winThread.Join();

      return selectedFile;
    }

    /// <summary>
    /// Same pattern as SelectFile, applied to a save dialog. Only the five listed settings are
    /// copied, and only FileName is written back.
    /// </summary>
    public static string SaveFile(SaveFileDialog dialog) {
      string selectedFile = string.Empty;

      Thread winThread = new Thread(
                                    () => {
                                      using (SaveFileDialog localDialog = new SaveFileDialog()) {
                                        localDialog.InitialDirectory = dialog.InitialDirectory;
                                        localDialog.Title = dialog.Title;
                                        localDialog.Filter = dialog.Filter;
                                        localDialog.DefaultExt = dialog.DefaultExt;
                                        localDialog.AddExtension = dialog.AddExtension;

                                        if (localDialog.ShowDialog() == DialogResult.OK) {
                                          selectedFile = localDialog.FileName;
                                          dialog.FileName = selectedFile;
                                        }
                                      }
                                    });
      winThread.SetApartmentState(ApartmentState.STA);
      winThread.Start();
      winThread.Join();

      return selectedFile;
    }

    /// <summary>
    /// This function Check the commodity is blank or not.
    /// </summary>
    /// <param name="comm"></param>
    public static bool IsCommodityBlank(ShippingDataSet.PackageCommodityRow comm) {
      // True only when every listed field is empty: the text fields are null or whitespace, the
      // quantity is null or at most 1, and the value and weight are null or at most 0. Example: a
      // row with only UNIT_QTY = 1 counts as blank, and UNIT_QTY = 2 makes it non-blank.
      if (comm.IsDESCRIPNull() || string.IsNullOrWhiteSpace(comm.DESCRIP)) {
        if (comm.IsCNTY_MANNull() || string.IsNullOrWhiteSpace(comm.CNTY_MAN)) {
          if (comm.IsUNIT_MEASNull() || string.IsNullOrWhiteSpace(comm.UNIT_MEAS)) {
            if (comm.IsCOMMODITYCODE_ORIGINALNull() || string.IsNullOrWhiteSpace(comm.COMMODITYCODE_ORIGINAL)) {
              if (comm.IsHS_CODENull() || string.IsNullOrWhiteSpace(comm.HS_CODE)) {
                if (comm.IsUNIT_QTYNull() || comm.UNIT_QTY <= 1) {
                  if (comm.IsUNIT_VALUENull() || comm.UNIT_VALUE <= 0) {
                    if (comm.IsWEIGHTNull() || comm.WEIGHT <= 0) {
                      return true;
                    }
                  }
                }
              }
            }            
          }
        }
      }
      return false;
    }

    /// <summary>
    /// TO SHOW THE IPD RADIO BUTTON
    /// </summary>
    /// <param name="groupLevel"></param>
    /// <param name="preAlertAccount"></param>
    /// <param name="notCreatePreAlertShipment"></param>
    /// <returns></returns>
    public static bool showIPD(int groupLevel, string preAlertAccount, bool notCreatePreAlertShipment) {
      // Groups numbered above SUPERUSER never see the option. Otherwise it is shown when
      // notCreatePreAlertShipment is true, or when it is false and preAlertAccount is exactly 9
      // characters long. When the flag is true, the && short-circuits, so the account string's
      // Length is not read.
      if (groupLevel <= (int)SecurityGroup.SUPERUSER) {
        return (!notCreatePreAlertShipment && preAlertAccount.Length == 9)
                     | notCreatePreAlertShipment;
      }
      return false;
    }

    /// <summary>
    /// Method get the commodity description from the commodity list
    /// </summary>
    public static string GetCommodityDescriptionFromCommodityList(ShippingDataSet.PackageCommodityDataTable commodityRows) {
      string tempDescription = string.Empty;
      // Returns the DESCRIP of the first row that is neither deleted nor detached and has a
      // non-null DESCRIP, which may be an empty string. It returns an empty string when there is
      // none.
      foreach (ShippingDataSet.PackageCommodityRow row in commodityRows.Where(row => row.RowState != System.Data.DataRowState.Deleted && row.RowState != System.Data.DataRowState.Detached)) {
        if (!row.IsDESCRIPNull()) {
          tempDescription = row.DESCRIP;
          break;
        }
      }
      return tempDescription;
    }

    /// <summary>
    /// Checks if PSDU is valid or not for shipper account
    /// </summary>
    /// <param name="shippingDataSet">To check Shipper account</param>
    /// <param name="controller">To get IsPSDUAllowed</param>
    /// <returns>True if psdu is allowed for shipper account</returns>
    public static bool IsPSDUAllowedForAccount(ShippingDataSet shippingDataSet, IController controller) {
      bool isPSDUAllowedForAccount;
      // With no origin and account, the answer is true. Otherwise the first sender's flag must be
      // on; only then is the adapter asked, and its answer becomes the result.
      if (shippingDataSet.HasOriginAndAccount) {
        if (isPSDUAllowedForAccount = shippingDataSet.Sender[0].IsETDf2aInitiativeEnabled) {
          isPSDUAllowedForAccount = controller.ApplicationShipEngineAdapter.IsPSDUAllowed(shippingDataSet);
        }
      } else {
        isPSDUAllowedForAccount = true;
      }
      return isPSDUAllowedForAccount;
    }
  } 
}
