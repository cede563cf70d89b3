// Заглушка: замещает web-сервис ЕАИСТО (контракт Arm_Expert.IInspection).
// Хранит зарегистрированные карточки в памяти, пока запущена.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using WindowsInspection.Arm_Expert;

namespace EaistoService
{
    /// <summary>
    /// Один экземпляр на все запросы, по одному запросу за раз
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class InspectionService : IInspection
    {
        /// <summary>
        /// Зарегистрированные карточки, Id = номер в списке
        /// </summary>
        public readonly List<Card> Cards = new List<Card>();

        public RegisterCardResponse RegisterCard(RegisterCardRequest request)
        {
            var card = request.card;
            if (card.CardSecondaryId.HasValue && !Cards.Any(c => c.Id == card.CardSecondaryId))
                throw new FaultException($"Не найдена карточка первичной проверки {card.CardSecondaryId}");
            card.Id = Cards.Count + 1;
            Cards.Add(card);
            return new RegisterCardResponse(card.Id.Value, card.Id.Value.ToString("D21"));
        }

        private static bool Match(string criterion, string value)
        {
            return string.IsNullOrEmpty(criterion) || criterion == value;
        }

        public GetCardByVinResponse GetCardByVin(GetCardByVinRequest request)
        {
            return new GetCardByVinResponse(Cards.Where(c =>
                Match(request.vin, c.Vin) && Match(request.regNumber, c.RegistrationNumber) &&
                Match(request.BodyNumber, c.BodyNumber) && Match(request.FrameNumber, c.FrameNumber) &&
                Match(request.formNumber, c.Form?.Number) && Match(request.formSeries, c.Form?.Series) &&
                (request.Purpose == Purpose.ForSecondary ? c.TestResult == TestResult.NotPassed : c.Form != null)).ToArray());
        }

        private static ListItem[] List<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>()
                .Select(v => new ListItem { Id = Convert.ToInt32(v), Name = v.ToString() }).ToArray();
        }

        public ListTestResultResponse ListTestResult(ListTestResultRequest request)
        {
            return new ListTestResultResponse(List<TestResult>());
        }

        public ListTestTypeResponse ListTestType(ListTestTypeRequest request)
        {
            return new ListTestTypeResponse(List<TestType>());
        }

        public ListFuelResponse ListFuel(ListFuelRequest request)
        {
            return new ListFuelResponse(List<FuelType>());
        }

        public ListBrakingSystemResponse ListBrakingSystem(ListBrakingSystemRequest request)
        {
            return new ListBrakingSystemResponse(List<BrakingSystemType>());
        }

        public ListFormTypeResponse ListFormType(ListFormTypeRequest request)
        {
            return new ListFormTypeResponse(List<FormType>());
        }

        public ListRegistrationDocumentTypeResponse ListRegistrationDocumentType(ListRegistrationDocumentTypeRequest request)
        {
            return new ListRegistrationDocumentTypeResponse(List<RegistrationDocumentType>());
        }
    }
}
