/*
 * Validates DevExpress editor controls through a fluent chain of checks, showing or clearing a
 * message on a DXErrorProvider for each one. Each public check returns the same validator so calls
 * can be chained, and Result holds the outcome of the latest check. The shared _isPreviousValid
 * flag lets a chain stop after its first failure: later checks set Result to false and keep the
 * earlier message. Reset or ValidateEmptyValue sets that flag again so a new chain can begin.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace AdminStudio.SCCM.Control.PatchControls
{
    internal sealed class ControlValidator : IControlValidator
    {
        private DXErrorProvider ErrorProvider { get; }
        /// <summary>
        /// Starts false, and the constructor sets only Result, so ValidateType and the
        /// message-first SetError report false without checking anything until Reset or another
        /// check sets this flag to true.
        /// </summary>
        private bool _isPreviousValid;
        private delegate bool TryParseHandler<T>(string value, out T result);

        public ControlValidator(DXErrorProvider errorProvider)
        {
            ErrorProvider = errorProvider;
            Result = true;
        }

        public bool Result { get; private set; }

        public IControlValidator Reset()
        {
            Result = _isPreviousValid = true;
            return this;
        }

        public IControlValidator ValidateEmptyValue(BaseEdit control)
        {
            // Trimming makes whitespace-only text count as empty. Because this also sets the flag,
            // the call can begin a chain without Reset.
            Result = _isPreviousValid = !string.IsNullOrEmpty(control.Text.Trim());
            ErrorProvider.SetError(control, !Result ? "At least one value is required." : string.Empty);
            return this;
        }

        public IControlValidator ValidateType<T>(BaseEdit control)
        {
            if (!_isPreviousValid)
            {
                Result = false;
                return this;
            }

            // Blank text passes and clears the error, so the type rule only applies to text that
            // was actually entered.
            if (string.IsNullOrEmpty(control.Text.Trim()))
            {
                Result = true;
                ErrorProvider.SetError(control, string.Empty);
                return this;
            }

            // Dispatches on the simple type name. Any other T leaves Result and the error as they
            // were.
            switch (typeof(T).Name)
            {
                case "Guid":
                    SetError(control, CanConvert<Guid>(control.Text, Guid.TryParse), "if supplied, value must be in format XXXXXXXX-XXXX-XXXX-XXXX-XXXXXXXXXXXX");
                    break;
                case "Version":
                    SetError(control, CanConvert<Version>(control.Text, Version.TryParse), "if supplied, a version must be in format x.x.x.x, i.e. 4.0.1.3");
                    break;
                case "Int32":
                    SetError(control, CanConvert<int>(control.Text, int.TryParse), "if supplied, value must be in integer format");
                    break;
            }

            return this;
        }

        public IControlValidator ValidateMaxCharLength(BaseEdit control, int maxLength)
        {
            // Checks the untrimmed length. For example, with maxLength 5 the text "abcdef" has
            // length 6 and fails.
            return SetError(control, 
                $"{"Length must be equal to or less than"} {maxLength} characters", 
                control.Text.Length <= maxLength);
        }
        
        public IControlValidator ValidateCharacters(BaseEdit control, string invalidCharacters)
        {
            // Fails if any character of the text appears in invalidCharacters. For example, with
            // "<>" the text "a<b" fails.
            return SetError(control, 
                $"{"contains invalid characters."}",
                !control.Text.Any(controlText => invalidCharacters.Contains(controlText)));
        }

        public IControlValidator ValidateUrl(BaseEdit control)
        {
            return SetError(control, 
                $"{"URL must start with http:// or https://"}",
                control.Text.StartsWith("http://") || control.Text.StartsWith("https://"));
        }

        public IControlValidator ValidateRegularExpression(BaseEdit control, string regularExpression, string message)
        {
            // Blank text passes. The pattern is compiled on each call, and IsMatch succeeds on a
            // match anywhere in the text unless the pattern is anchored.
            return SetError(control,
                message,
                string.IsNullOrEmpty(control.Text.Trim()) || new Regex(regularExpression).IsMatch(control.Text));
        }

        [Obsolete("Use ValidateEmptyValue and ValidateType<T> instead.")]
        internal bool ValidateAndSetError(BaseEdit control, Tuple<ValidationType, Type> validation, string message)
        {
            switch (validation.Item1)
            {
                case ValidationType.IsEmpty when string.IsNullOrEmpty(control.Text):
                    ErrorProvider.SetError(control, message);
                    return true;

                case ValidationType.IsType:
                    switch (validation.Item2.Name)
                    {
                        case "Guid":
                            if (!Guid.TryParse(control.Text, out Guid guid))
                            {
                                ErrorProvider.SetError(control, message);
                                return false;
                            }

                            break;
                        case "Version":
                            if (!Version.TryParse(control.Text, out Version version))
                            {
                                ErrorProvider.SetError(control, message);
                                return false;
                            }

                            break;
                        case "Int32":
                            if (!int.TryParse(control.Text, out int integer))
                            {
                                ErrorProvider.SetError(control, message);
                                return false;
                            }

                            break;
                    }

                    break;
            }

            return false;
        }

        /// <summary>
        /// Unlike the message-first overload, this records the outcome even when an earlier check
        /// in the chain failed.
        /// </summary>
        private void SetError(BaseEdit control, bool isValid, string message)
        {
            Result = _isPreviousValid = isValid;
            ErrorProvider.SetError(control, !Result ? message : string.Empty);
        }

        private static bool CanConvert<T>(string value, TryParseHandler<T> handler)
        {
            // Empty input counts as convertible, and the parsed value is discarded.
            if (string.IsNullOrEmpty(value)) return true;

            return handler(value, out T _);
        }

        private IControlValidator SetError(BaseEdit control, string message, bool isValid)
        {
            // Once the chain has failed, Result stays false and the first failure's message is
            // kept.
            if(!_isPreviousValid) Result = false;
            else
            {
                Result = _isPreviousValid = isValid;
                ErrorProvider.SetError(control, !Result ? message : string.Empty);
            }
            
            return this;
        }
    }
}
