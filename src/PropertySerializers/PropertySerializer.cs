/*
 * Pairs each of thirteen id types under CompositeGenerated.DynamicXmlDataProvider with a sealed
 * ISerializer that writes the id's fields as key-value text and rebuilds the id from named string
 * values. Serialize casts the incoming object to its one expected id type, turns a failed cast
 * into an ArgumentException, then appends each field through
 * StringConversionServices.SerializeKeyValuePair. Deserialize builds a fresh id and fills each
 * field from the dictionary entry under the same name Serialize wrote, so a key string changed in
 * one method must change in the other. Eleven ids carry a single Guid named Id; one carries a
 * string Username and one carries two Guids.
 */
namespace CompositeGenerated.PropertySerializers
{
    /// <summary>
    /// Hidden from IntelliSense by EditorBrowsableState.Never; the class has no fields, so a single
    /// instance can serve any number of calls.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class CompositeGenerated_DynamicXmlDataProvider_Composite_Data_Types_IUserGroupActivePerspectiveDataIdCustomSerializer : global::Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
    {
        /// <summary>
        /// Appends the Id of a Composite_Data_Types_IUserGroupActivePerspectiveDataId to
        /// serializedValues; the builder is only added to, so whatever the caller already wrote
        /// stays in front of this text.
        /// </summary>
        public void Serialize(object propertyClass, global::System.Text.StringBuilder serializedValues)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserGroupActivePerspectiveDataId local;
            // Any exception from the cast, such as InvalidCastException when an object of another
            // type is passed, is rethrown as ArgumentException with the original kept as the inner
            // exception.
            try
            {
                local = (global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserGroupActivePerspectiveDataId)propertyClass;
            }
            catch (global::System.Exception exception)
            {
                throw new global::System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserGroupActivePerspectiveDataId'", exception);
            }
            // Writes one pair under the key Id; Deserialize reads that same key, so the two
            // strings must stay identical.
            global::Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<global::System.Guid>(serializedValues, "Id", local.Id);
        }

        /// <summary>
        /// Rebuilds the id from a dictionary of values keyed by field name; a dictionary without an
        /// Id entry makes the indexer throw KeyNotFoundException.
        /// </summary>
        public object Deserialize(global::System.Collections.Generic.Dictionary<string, string> objectState)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserGroupActivePerspectiveDataId local = new global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserGroupActivePerspectiveDataId();
            // The new instance's current Id is passed to DeserializeValue as its second argument
            // along with the stored text, and the returned Guid replaces the field.
            local.Id = global::Composite.Core.Serialization.StringConversionServices.DeserializeValue<global::System.Guid>(objectState["Id"], local.Id);
            return local;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class CompositeGenerated_DynamicXmlDataProvider_Composite_Data_Types_IUserGroupPermissionDefinitionDataIdCustomSerializer : global::Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
    {
        /// <summary>
        /// Same cast-then-append sequence for
        /// Composite_Data_Types_IUserGroupPermissionDefinitionDataId; this method adds no separator
        /// of its own before or after the single Id pair.
        /// </summary>
        public void Serialize(object propertyClass, global::System.Text.StringBuilder serializedValues)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserGroupPermissionDefinitionDataId local;
            try
            {
                local = (global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserGroupPermissionDefinitionDataId)propertyClass;
            }
            catch (global::System.Exception exception)
            {
                // The message names the expected type, so a caller passing the wrong object can be
                // identified from the exception text alone.
                throw new global::System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserGroupPermissionDefinitionDataId'", exception);
            }
            global::Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<global::System.Guid>(serializedValues, "Id", local.Id);
        }

        public object Deserialize(global::System.Collections.Generic.Dictionary<string, string> objectState)
        {
            // The result is returned as object, so callers must cast it back to
            // Composite_Data_Types_IUserGroupPermissionDefinitionDataId.
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserGroupPermissionDefinitionDataId local = new global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserGroupPermissionDefinitionDataId();
            local.Id = global::Composite.Core.Serialization.StringConversionServices.DeserializeValue<global::System.Guid>(objectState["Id"], local.Id);
            return local;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class CompositeGenerated_DynamicXmlDataProvider_Composite_Data_Types_IUserGroupPermissionDefinitionPermissionTypeDataIdCustomSerializer : global::Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
    {
        /// <summary>
        /// Serializes Composite_Data_Types_IUserGroupPermissionDefinitionPermissionTypeDataId; only
        /// Id is read from the instance, so nothing else on it reaches the output.
        /// </summary>
        public void Serialize(object propertyClass, global::System.Text.StringBuilder serializedValues)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserGroupPermissionDefinitionPermissionTypeDataId local;
            try
            {
                local = (global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserGroupPermissionDefinitionPermissionTypeDataId)propertyClass;
            }
            catch (global::System.Exception exception)
            {
                throw new global::System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserGroupPermissionDefinitionPermissionTypeDataId'", exception);
            }
            global::Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<global::System.Guid>(serializedValues, "Id", local.Id);
        }

        /// <summary>
        /// Entries in objectState other than Id are ignored, since that is the only key looked up.
        /// </summary>
        public object Deserialize(global::System.Collections.Generic.Dictionary<string, string> objectState)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserGroupPermissionDefinitionPermissionTypeDataId local = new global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserGroupPermissionDefinitionPermissionTypeDataId();
            local.Id = global::Composite.Core.Serialization.StringConversionServices.DeserializeValue<global::System.Guid>(objectState["Id"], local.Id);
            return local;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class CompositeGenerated_DynamicXmlDataProvider_Composite_Data_Types_IUserPermissionDefinitionDataIdCustomSerializer : global::Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
    {
        /// <summary>
        /// Handles Composite_Data_Types_IUserPermissionDefinitionDataId; the body differs from the
        /// group permission definition serializer only in the cast target and the exception text.
        /// </summary>
        public void Serialize(object propertyClass, global::System.Text.StringBuilder serializedValues)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserPermissionDefinitionDataId local;
            // The try covers just the cast, so an exception raised while writing the pair below
            // propagates without being wrapped.
            try
            {
                local = (global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserPermissionDefinitionDataId)propertyClass;
            }
            catch (global::System.Exception exception)
            {
                throw new global::System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserPermissionDefinitionDataId'", exception);
            }
            global::Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<global::System.Guid>(serializedValues, "Id", local.Id);
        }

        public object Deserialize(global::System.Collections.Generic.Dictionary<string, string> objectState)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserPermissionDefinitionDataId local = new global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserPermissionDefinitionDataId();
            // The key must match Id exactly as written, because Dictionary lookups use the
            // comparer the caller built it with, which is case-sensitive by default.
            local.Id = global::Composite.Core.Serialization.StringConversionServices.DeserializeValue<global::System.Guid>(objectState["Id"], local.Id);
            return local;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class CompositeGenerated_DynamicXmlDataProvider_Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataIdCustomSerializer : global::Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
    {
        /// <summary>
        /// Serializes Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataId with the
        /// same single-Guid layout.
        /// </summary>
        public void Serialize(object propertyClass, global::System.Text.StringBuilder serializedValues)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataId local;
            try
            {
                local = (global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataId)propertyClass;
            }
            catch (global::System.Exception exception)
            {
                throw new global::System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataId'", exception);
            }
            // The Guid goes through the generic SerializeKeyValuePair<Guid>, so its text form is
            // whatever that helper produces, and DeserializeValue<Guid> in Deserialize has to read
            // that form back.
            global::Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<global::System.Guid>(serializedValues, "Id", local.Id);
        }

        public object Deserialize(global::System.Collections.Generic.Dictionary<string, string> objectState)
        {
            // Each call creates a new id object; nothing is cached or shared between calls.
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataId local = new global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataId();
            local.Id = global::Composite.Core.Serialization.StringConversionServices.DeserializeValue<global::System.Guid>(objectState["Id"], local.Id);
            return local;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class CompositeGenerated_DynamicXmlDataProvider_Composite_Data_Types_IUserSettingsDataIdCustomSerializer : global::Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
    {
        /// <summary>
        /// Unlike the Guid-keyed serializers, this id is keyed by a string, so the type argument is
        /// string and the pair key is Username rather than Id.
        /// </summary>
        public void Serialize(object propertyClass, global::System.Text.StringBuilder serializedValues)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserSettingsDataId local;
            try
            {
                local = (global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserSettingsDataId)propertyClass;
            }
            catch (global::System.Exception exception)
            {
                throw new global::System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserSettingsDataId'", exception);
            }
            // Username is handed to the helper unchanged; how a null or empty value is written is
            // up to SerializeKeyValuePair.
            global::Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<string>(serializedValues, "Username", local.Username);
        }

        public object Deserialize(global::System.Collections.Generic.Dictionary<string, string> objectState)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserSettingsDataId local = new global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserSettingsDataId();
            // Reads the Username entry, passing the fresh instance's Username as
            // DeserializeValue's second argument, as the Guid serializers do with Id.
            local.Username = global::Composite.Core.Serialization.StringConversionServices.DeserializeValue<string>(objectState["Username"], local.Username);
            return local;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class CompositeGenerated_DynamicXmlDataProvider_Composite_Data_Types_IUserUserGroupRelationDataIdCustomSerializer : global::Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
    {
        /// <summary>
        /// The only id in this file with two fields: UserId and then UserGroupId, written in that
        /// order.
        /// </summary>
        public void Serialize(object propertyClass, global::System.Text.StringBuilder serializedValues)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserUserGroupRelationDataId local;
            try
            {
                local = (global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserUserGroupRelationDataId)propertyClass;
            }
            catch (global::System.Exception exception)
            {
                throw new global::System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserUserGroupRelationDataId'", exception);
            }
            global::Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<global::System.Guid>(serializedValues, "UserId", local.UserId);
            // This method puts a comma and a space between the two pairs and nothing before the
            // first or after the second.
            serializedValues.Append(", ");
            global::Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<global::System.Guid>(serializedValues, "UserGroupId", local.UserGroupId);
        }

        public object Deserialize(global::System.Collections.Generic.Dictionary<string, string> objectState)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserUserGroupRelationDataId local = new global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IUserUserGroupRelationDataId();
            // Both entries are required: a dictionary holding UserId and UserGroupId yields an id
            // with both fields set, while one holding only UserId fails with KeyNotFoundException
            // on the next line.
            local.UserId = global::Composite.Core.Serialization.StringConversionServices.DeserializeValue<global::System.Guid>(objectState["UserId"], local.UserId);
            local.UserGroupId = global::Composite.Core.Serialization.StringConversionServices.DeserializeValue<global::System.Guid>(objectState["UserGroupId"], local.UserGroupId);
            return local;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class CompositeGenerated_DynamicXmlDataProvider_Composite_Data_Types_IVisualFunctionDataIdCustomSerializer : global::Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
    {
        /// <summary>
        /// Single-Guid serializer for Composite_Data_Types_IVisualFunctionDataId; a change to the
        /// Id key here must be mirrored in Deserialize below.
        /// </summary>
        public void Serialize(object propertyClass, global::System.Text.StringBuilder serializedValues)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IVisualFunctionDataId local;
            try
            {
                local = (global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IVisualFunctionDataId)propertyClass;
            }
            catch (global::System.Exception exception)
            {
                // ArgumentException is the only exception type thrown here for a wrong input type;
                // the underlying cast failure stays available through InnerException.
                throw new global::System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IVisualFunctionDataId'", exception);
            }
            global::Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<global::System.Guid>(serializedValues, "Id", local.Id);
        }

        public object Deserialize(global::System.Collections.Generic.Dictionary<string, string> objectState)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IVisualFunctionDataId local = new global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IVisualFunctionDataId();
            // The whole result depends on the Id entry; no other state is read.
            local.Id = global::Composite.Core.Serialization.StringConversionServices.DeserializeValue<global::System.Guid>(objectState["Id"], local.Id);
            return local;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class CompositeGenerated_DynamicXmlDataProvider_Composite_Data_Types_IXsltFunctionDataIdCustomSerializer : global::Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
    {
        /// <summary>
        /// Same layout for Composite_Data_Types_IXsltFunctionDataId; the type name in the exception
        /// message is plain text, so renaming the id type does not update it.
        /// </summary>
        public void Serialize(object propertyClass, global::System.Text.StringBuilder serializedValues)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IXsltFunctionDataId local;
            try
            {
                local = (global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IXsltFunctionDataId)propertyClass;
            }
            catch (global::System.Exception exception)
            {
                throw new global::System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IXsltFunctionDataId'", exception);
            }
            global::Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<global::System.Guid>(serializedValues, "Id", local.Id);
        }

        public object Deserialize(global::System.Collections.Generic.Dictionary<string, string> objectState)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IXsltFunctionDataId local = new global::CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IXsltFunctionDataId();
            // Parsing the stored Id text is left entirely to DeserializeValue<Guid>; this method
            // adds no checks of its own.
            local.Id = global::Composite.Core.Serialization.StringConversionServices.DeserializeValue<global::System.Guid>(objectState["Id"], local.Id);
            return local;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class CompositeGenerated_DynamicXmlDataProvider_Content_ContentSpotDataIdCustomSerializer : global::Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
    {
        /// <summary>
        /// Serializes Content_ContentSpotDataId, whose namespace prefix differs from the
        /// Composite_Data_Types ids while its Id handling is the same.
        /// </summary>
        public void Serialize(object propertyClass, global::System.Text.StringBuilder serializedValues)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Content_ContentSpotDataId local;
            try
            {
                local = (global::CompositeGenerated.DynamicXmlDataProvider.Content_ContentSpotDataId)propertyClass;
            }
            catch (global::System.Exception exception)
            {
                throw new global::System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Content_ContentSpotDataId'", exception);
            }
            global::Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<global::System.Guid>(serializedValues, "Id", local.Id);
        }

        public object Deserialize(global::System.Collections.Generic.Dictionary<string, string> objectState)
        {
            // No type check is needed here, because the method creates the instance itself instead
            // of receiving one.
            global::CompositeGenerated.DynamicXmlDataProvider.Content_ContentSpotDataId local = new global::CompositeGenerated.DynamicXmlDataProvider.Content_ContentSpotDataId();
            local.Id = global::Composite.Core.Serialization.StringConversionServices.DeserializeValue<global::System.Guid>(objectState["Id"], local.Id);
            return local;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class CompositeGenerated_DynamicXmlDataProvider_Layout_Navigation_TopLinkDataIdCustomSerializer : global::Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
    {
        /// <summary>
        /// Handles Layout_Navigation_TopLinkDataId with a single Id pair.
        /// </summary>
        public void Serialize(object propertyClass, global::System.Text.StringBuilder serializedValues)
        {
            // local is declared before the try so it stays in scope for the append; because the
            // catch always throws, local is assigned whenever execution reaches that append.
            global::CompositeGenerated.DynamicXmlDataProvider.Layout_Navigation_TopLinkDataId local;
            try
            {
                local = (global::CompositeGenerated.DynamicXmlDataProvider.Layout_Navigation_TopLinkDataId)propertyClass;
            }
            catch (global::System.Exception exception)
            {
                throw new global::System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Layout_Navigation_TopLinkDataId'", exception);
            }
            global::Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<global::System.Guid>(serializedValues, "Id", local.Id);
        }

        public object Deserialize(global::System.Collections.Generic.Dictionary<string, string> objectState)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Layout_Navigation_TopLinkDataId local = new global::CompositeGenerated.DynamicXmlDataProvider.Layout_Navigation_TopLinkDataId();
            // Same single-key rebuild; a missing Id entry throws before any object is returned.
            local.Id = global::Composite.Core.Serialization.StringConversionServices.DeserializeValue<global::System.Guid>(objectState["Id"], local.Id);
            return local;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class CompositeGenerated_DynamicXmlDataProvider_Composite_Forms_ContactForm_EmailTemplateDataIdCustomSerializer : global::Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
    {
        /// <summary>
        /// Serializer for Composite_Forms_ContactForm_EmailTemplateDataId; Id is the only value
        /// carried.
        /// </summary>
        public void Serialize(object propertyClass, global::System.Text.StringBuilder serializedValues)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactForm_EmailTemplateDataId local;
            try
            {
                local = (global::CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactForm_EmailTemplateDataId)propertyClass;
            }
            catch (global::System.Exception exception)
            {
                throw new global::System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactForm_EmailTemplateDataId'", exception);
            }
            global::Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<global::System.Guid>(serializedValues, "Id", local.Id);
        }

        public object Deserialize(global::System.Collections.Generic.Dictionary<string, string> objectState)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactForm_EmailTemplateDataId local = new global::CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactForm_EmailTemplateDataId();
            // The Id entry is the only input; the new instance gets no other fields from
            // objectState.
            local.Id = global::Composite.Core.Serialization.StringConversionServices.DeserializeValue<global::System.Guid>(objectState["Id"], local.Id);
            return local;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class CompositeGenerated_DynamicXmlDataProvider_Composite_Forms_ContactFormDataDataIdCustomSerializer : global::Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
    {
        /// <summary>
        /// Serializes Composite_Forms_ContactFormDataDataId; like the other single-Guid ids it
        /// writes exactly one Id pair.
        /// </summary>
        public void Serialize(object propertyClass, global::System.Text.StringBuilder serializedValues)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactFormDataDataId local;
            try
            {
                local = (global::CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactFormDataDataId)propertyClass;
            }
            catch (global::System.Exception exception)
            {
                throw new global::System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactFormDataDataId'", exception);
            }
            // The key Id written here is the one Deserialize looks up, so both must change
            // together.
            global::Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<global::System.Guid>(serializedValues, "Id", local.Id);
        }

        public object Deserialize(global::System.Collections.Generic.Dictionary<string, string> objectState)
        {
            global::CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactFormDataDataId local = new global::CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactFormDataDataId();
            // Sets only Id on the new instance before it is returned as object.
            local.Id = global::Composite.Core.Serialization.StringConversionServices.DeserializeValue<global::System.Guid>(objectState["Id"], local.Id);
            return local;
        }
    }
}
