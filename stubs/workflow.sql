CREATE TABLE GeneralRequestType (Id INTEGER PRIMARY KEY, Name TEXT);
INSERT INTO GeneralRequestType VALUES (1, 'Leave'), (2, 'Loan');
CREATE TABLE WF_PromotionRequestDetail (Id INTEGER PRIMARY KEY, Grade TEXT);
INSERT INTO WF_PromotionRequestDetail VALUES (1, 'B'), (2, 'C');
