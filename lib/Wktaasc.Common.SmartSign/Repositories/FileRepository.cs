/*
 * Moves file content between caller streams and a signing-flow document over the connection.
 * Uploading reads the dto's stream to its end into memory, base64-encodes it and sends one
 * mutation with the document id, file name and wire-form file type. Downloading queries a
 * document's files and decodes each base64 content into a new MemoryStream. The returned streams
 * belong to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Wktaasc.Common.SmartSign.Abstractions;
using Wktaasc.Common.SmartSign.Abstractions.v1;
using Wktaasc.Common.SmartSign.Model;
using Wktaasc.Common.SmartSign.Model.v1.Domain;
using Wktaasc.Common.SmartSign.Model.v1.Dto;

namespace Wktaasc.Common.SmartSign.Repositories
{
    /// <summary>
    /// Uploads files to a signing-flow document; the content travels base64-encoded in the variables.
    /// </summary>
    public class FileRepository : IFileRepository
    {
        private readonly IConnection _connection;

        private FileRepository(IConnection connection)
        {
            _connection = connection;
        }

        public static IFileRepository GetInstance(IConnection connection)
        {
            return new FileRepository(connection);
        }

        public async Task<Document> AddFileToSigningFlowAsync(DocumentFileDto documentFile)
        {
            // Both a null dto and a dto without a stream are rejected before anything is read.
            if (documentFile?.FileStream == null)
                throw new ArgumentNullException(nameof(documentFile));

            string content;
            // The using blocks dispose the caller's stream once it is copied, before the mutation
            // is sent. A copy failure disposes it too. The whole file is held twice in memory (the
            // buffer and the string), and base64 adds a third: 3000 bytes become 4000 characters.
            using (var stream = documentFile.FileStream)
            using (var buffer = new MemoryStream())
            {
                await stream.CopyToAsync(buffer);
                content = Convert.ToBase64String(buffer.ToArray());
            }

            var data = await _connection.SendAsync(
                "mutation AddFile($documentId: Int!, $input: DocumentFileInput!) { addFileToDocument(documentId: $documentId, input: $input) { id } }",
                new
                {
                    documentId = documentFile.Id,
                    input = new { fileName = documentFile.FileName, documentType = WireEnumConverter.ToWire(documentFile.DocumentType), content }
                });
            // The mutation selects only id, so the returned Document carries its id and nothing
            // else from the reply.
            return SmartSignJson.Map<Document>(data?["addFileToDocument"]);
        }

        /// <summary>
        /// The files of a signing-flow document as the service holds them now (signed once the flow is signed),
        /// each with its content in a memory stream.
        /// </summary>
        public async Task<List<DocumentFileDto>> GetFilesOfDocumentAsync(int documentId)
        {
            var data = await _connection.SendAsync(
                "query DocumentFiles($documentId: Int!) { documentFiles(documentId: $documentId) { fileName content } }",
                new { documentId });
            var files = new List<DocumentFileDto>();
            // A missing or non-array documentFiles field yields an empty list instead of an error.
            foreach (var file in (data?["documentFiles"] as Newtonsoft.Json.Linq.JArray) ?? new Newtonsoft.Json.Linq.JArray())
            {
                files.Add(new DocumentFileDto
                {
                    Id = documentId,
                    FileName = (string)file["fileName"],
                    FileStream = new MemoryStream(Convert.FromBase64String((string)file["content"] ?? string.Empty))
                });
            }
            return files;
        }
    }
}
