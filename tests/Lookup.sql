insert into lookup values
('Region', '101', 'Cairo', '{"governorateId": 1}'),
('Region', '102', 'Giza', '{"governorateId": 1}'),
('Region', '103', 'Alexandria', '{"governorateId": 2}'),
('Region', '105', 'Test Region', '{"governorateId": 1}');
